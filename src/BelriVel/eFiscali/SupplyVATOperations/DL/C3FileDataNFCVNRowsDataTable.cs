/*
 * Defines a strongly typed ADO.NET table over EntityDataTable for C3FileDataNFCVNRows rows. Each
 * row holds amounts, dates, names and codes for a customer or supplier entry, and rows are keyed
 * by the pair SupplyProgr and SupplyRowProgr. On a fresh table, InitClass adds 38 typed columns,
 * sets their captions, nullability, length limits and defaults, and then sets the keys. When the
 * columns already exist, InitVars rebinds the cached column fields by name, and NullVars clears
 * them. The typed indexer and the row events cast to C3FileDataNFCVNRowsRow, which holds because
 * NewRowFromBuilder builds the rows DataTable.NewRow creates for this table. A static method named
 * in the XmlSchemaProvider attribute supplies the table's XML schema.
 */
#region Using directives
using System;
using System.Data;
using System.ComponentModel;
using System.Xml.Schema;
using System.Runtime.Serialization;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Business.ALRILIXDataProvider;
using BS = BelriVel.eFiscali.SupplyVATOperations.BS;
using SO = BelriVel.eFiscali.SharedObjects;
using DL = BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.ObjectsLibrary;
using OL = BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.eFiscali.SharedObjects;

#endregion

namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
    /// <summary>
    /// Entity table for table 'C3FileDataNFCVNRows' (ED:137).
    /// </summary>
    [System.Xml.Serialization.XmlSchemaProvider("GetC3FileDataNFCVNRowsDataTableSchema")]
    [Serializable()]

    public class C3FileDataNFCVNRowsDataTable : EntityDataTable
    {
        #region DataColumn members

        /// <summary>
        /// Each field caches one column so the typed accessors avoid name lookups. AddBoundColumns
        /// fills them on a fresh table and InitVars fills them from an existing column set. A field
        /// is null before either has run, after NullVars, or when InitVars finds no column of that
        /// name.
        /// </summary>
        private DataColumn _CompanyCodeColumn;
        private DataColumn _VATYearColumn;
        private DataColumn _FamilyNameColumn;
        private DataColumn _FirstNameColumn;
        private DataColumn _BirthDateColumn;
        private DataColumn _BirthCityColumn;
        private DataColumn _BirthProvinceColumn;
        private DataColumn _SupplyProgrColumn;
        private DataColumn _SupplyRowProgrColumn;
        private DataColumn _OperationDateColumn;
        private DataColumn _CustSupplCodeColumn;
        private DataColumn _CompanyNameColumn;
        private DataColumn _MadeDateColumn;
        private DataColumn _MadeUserColumn;
        private DataColumn _UpdateDateColumn;
        private DataColumn _UpdateUserColumn;
        private DataColumn _InvoiceRectifiedDateColumn;
        private DataColumn _ForeignStateCodeColumn;
        private DataColumn _ForeignStateCode2Column;
        private DataColumn _FiscalAddressColumn;
        private DataColumn _FiscalAddressCityColumn;
        private DataColumn _CreditDebitTaxableVarColumn;
        private DataColumn _CreditDebitVATVarColumn;
        private DataColumn _SourceApplTypeColumn;
        private DataColumn _VariationNoteNumberColumn;
        private DataColumn _InvoiceRectifiedNumberColumn;
        private DataColumn _InvoiceRectifiedTaxableAmountColumn;
        private DataColumn _InvoiceRectifiedVATAmountColumn;
        private DataColumn _VariationNoteTaxableAmountColumn;
        private DataColumn _VariationNoteVATAmountColumn;
        private DataColumn _CustSupplTypeColumn;
        private DataColumn _VersionColumn;
        private DataColumn _CustomerSupplier_BirthISOCodeColumn;
        private DataColumn _CustomerSupplier_CompanyNameColumn;
        private DataColumn _CustomerSupplier_FiscalAddressISOCodeColumn;
        private DataColumn _CustomerSupplier_PhysicalPersonColumn;
        private DataColumn _CustomerSupplier_ResidenceISOCodeColumn;

        #endregion

        #region DataColumn properties

        /// <summary>
        /// Each accessor returns its cached field as it stands, so it yields null until
        /// AddBoundColumns or InitVars has run, and again after NullVars.
        /// </summary>
        public DataColumn CompanyCodeColumn { get { return _CompanyCodeColumn; } }
        public DataColumn VATYearColumn { get { return _VATYearColumn; } }
        public DataColumn FamilyNameColumn { get { return _FamilyNameColumn; } }
        public DataColumn FirstNameColumn { get { return _FirstNameColumn; } }
        public DataColumn BirthDateColumn { get { return _BirthDateColumn; } }
        public DataColumn BirthCityColumn { get { return _BirthCityColumn; } }
        public DataColumn BirthProvinceColumn { get { return _BirthProvinceColumn; } }
        public DataColumn SupplyProgrColumn { get { return _SupplyProgrColumn; } }
        public DataColumn SupplyRowProgrColumn { get { return _SupplyRowProgrColumn; } }
        public DataColumn OperationDateColumn { get { return _OperationDateColumn; } }
        public DataColumn CustSupplCodeColumn { get { return _CustSupplCodeColumn; } }
        public DataColumn CompanyNameColumn { get { return _CompanyNameColumn; } }
        public DataColumn MadeDateColumn { get { return _MadeDateColumn; } }
        public DataColumn MadeUserColumn { get { return _MadeUserColumn; } }
        public DataColumn UpdateDateColumn { get { return _UpdateDateColumn; } }
        public DataColumn UpdateUserColumn { get { return _UpdateUserColumn; } }
        public DataColumn InvoiceRectifiedDateColumn { get { return _InvoiceRectifiedDateColumn; } }
        public DataColumn ForeignStateCodeColumn { get { return _ForeignStateCodeColumn; } }
        public DataColumn ForeignStateCode2Column { get { return _ForeignStateCode2Column; } }
        public DataColumn FiscalAddressColumn { get { return _FiscalAddressColumn; } }
        public DataColumn FiscalAddressCityColumn { get { return _FiscalAddressCityColumn; } }
        public DataColumn CreditDebitTaxableVarColumn { get { return _CreditDebitTaxableVarColumn; } }
        public DataColumn CreditDebitVATVarColumn { get { return _CreditDebitVATVarColumn; } }
        public DataColumn SourceApplTypeColumn { get { return _SourceApplTypeColumn; } }
        public DataColumn VariationNoteNumberColumn { get { return _VariationNoteNumberColumn; } }
        public DataColumn InvoiceRectifiedNumberColumn { get { return _InvoiceRectifiedNumberColumn; } }
        public DataColumn InvoiceRectifiedTaxableAmountColumn { get { return _InvoiceRectifiedTaxableAmountColumn; } }
        public DataColumn InvoiceRectifiedVATAmountColumn { get { return _InvoiceRectifiedVATAmountColumn; } }
        public DataColumn VariationNoteTaxableAmountColumn { get { return _VariationNoteTaxableAmountColumn; } }
        public DataColumn VariationNoteVATAmountColumn { get { return _VariationNoteVATAmountColumn; } }
        public DataColumn CustSupplTypeColumn { get { return _CustSupplTypeColumn; } }
        public DataColumn VersionColumn { get { return _VersionColumn; } }
        public DataColumn CustomerSupplier_BirthISOCodeColumn { get { return _CustomerSupplier_BirthISOCodeColumn; } }
        public DataColumn CustomerSupplier_CompanyNameColumn { get { return _CustomerSupplier_CompanyNameColumn; } }
        public DataColumn CustomerSupplier_FiscalAddressISOCodeColumn { get { return _CustomerSupplier_FiscalAddressISOCodeColumn; } }
        public DataColumn CustomerSupplier_PhysicalPersonColumn { get { return _CustomerSupplier_PhysicalPersonColumn; } }
        public DataColumn CustomerSupplier_ResidenceISOCodeColumn { get { return _CustomerSupplier_ResidenceISOCodeColumn; } }

        /// <summary>
        /// Declared apart from the other column fields but handled like them: it is created last in
        /// AddBoundColumns, rebound in InitVars, cleared in NullVars and given a caption in
        /// ConfigureColumns.
        /// </summary>
        private DataColumn _CustomerSupplier_ISOCodeColumn;
        public DataColumn CustomerSupplier_ISOCodeColumn { get { return _CustomerSupplier_ISOCodeColumn; } }

        #endregion

        // C3FileDataNFCVNRows Row Events
        #region public event DataRowChangeEventHandler C3FileDataNFCVNRowsRowChanging;

        /// <summary>
        /// Event called when a row is changing.
        /// </summary>
        public event C3FileDataNFCVNRowsRowChangeEventHandler C3FileDataNFCVNRowsRowChanging;

        #endregion
        #region public event DataRowChangeEventHandler C3FileDataNFCVNRowsRowChanged;

        /// <summary>
        /// Event called when a row has been changed.
        /// </summary>
        public event C3FileDataNFCVNRowsRowChangeEventHandler C3FileDataNFCVNRowsRowChanged;

        #endregion
        #region public event DataRowChangeEventHandler C3FileDataNFCVNRowsRowDeleting;

        /// <summary>
        /// Event called when a row is deleting.
        /// </summary>
        public event C3FileDataNFCVNRowsRowChangeEventHandler C3FileDataNFCVNRowsRowDeleting;

        #endregion
        #region public event DataRowChangeEventHandler C3FileDataNFCVNRowsRowDeleted;

        /// <summary>
        /// Event called when a row has been deleted.
        /// </summary>
        public event C3FileDataNFCVNRowsRowChangeEventHandler C3FileDataNFCVNRowsRowDeleted;

        #endregion

        // C3FileDataNFCVNRows Column Events
        #region public event DataRowChangeEventHandler C3FileDataNFCVNRowsColumnChanging;

        /// <summary>
        /// Event called when a column value is changing.
        /// </summary>
        public event C3FileDataNFCVNRowsColumnChangeEventHandler C3FileDataNFCVNRowsColumnChanging;

        #endregion
        #region public event DataRowChangeEventHandler C3FileDataNFCVNRowsColumnChanged;

        /// <summary>
        /// Event called when a column value has been changed.
        /// </summary>
        public event C3FileDataNFCVNRowsColumnChangeEventHandler C3FileDataNFCVNRowsColumnChanged;

        #endregion

        #region Constructors

        /// <summary>
        /// Class constructor.
        /// </summary>
        public C3FileDataNFCVNRowsDataTable() : base("C3FileDataNFCVNRows")
        {
        }

        /// <summary>
        /// Initializes C3FileDataNFCVNRows table from an existent
        /// created from a DataReader.
        /// </summary>
        /// <param name="table"></param>

        protected internal C3FileDataNFCVNRowsDataTable(DataTable table) : base(table)
        {
        }

        /// <summary>
        /// Initializes C3FileDataNFCVNRows table from an ADO.Net serialization.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>

        protected internal C3FileDataNFCVNRowsDataTable(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Class constructor with Class Initialization indicator.
        /// </summary>
        public C3FileDataNFCVNRowsDataTable(Boolean doInitClass) : base("C3FileDataNFCVNRows", doInitClass)
        {
        }

        #endregion

        #region public C3FileDataNFCVNRowsRow this[int rowNumber] { get; }

        /// <summary>
        /// Gets the requested row from this table.
        /// </summary>

        public C3FileDataNFCVNRowsRow this[int rowNumber]
        {
            get
            {
                // Rows[rowNumber] throws IndexOutOfRangeException for a number outside 0 to
                // Rows.Count - 1. The cast succeeds because this table's rows are built by
                // NewRowFromBuilder as C3FileDataNFCVNRowsRow.
                return (C3FileDataNFCVNRowsRow)this.Rows[rowNumber];
            }
        }

        #endregion

        #region public DataSet ActualDataSet { get; }

        /// <summary>
        /// Gets a typed reference to the current dataset.
        /// </summary>

        public C3FileCommunicationDataSet ActualDataSet
        {
            get
            {
                // The cast yields null when CurrentEntityDataSet is null, and throws
                // InvalidCastException when the table belongs to a dataset of another type.
                return (C3FileCommunicationDataSet)CurrentEntityDataSet;
            }
        }

        #endregion

        #region protected override DataTable CreateInstance()

        /// <summary>
        /// Method for self creation of an empty table.
        /// </summary>
        /// <returns>The created table.</returns>

        protected override DataTable CreateInstance()
        {
            // DataTable.Clone and Copy obtain their new table through CreateInstance, so copies
            // come back as this typed table rather than a plain DataTable.
            return new C3FileDataNFCVNRowsDataTable();
        }

        #endregion

        #region protected override System.Type GetRowType()

        /// <returns>The type of rows in the table.</returns>

        protected override System.Type GetRowType()
        {
            // Reporting the typed row class keeps the row arrays the base DataTable creates of the
            // same type as the rows NewRowFromBuilder makes.
            return typeof(BelriVel.eFiscali.SupplyVATOperations.DL.C3FileDataNFCVNRowsRow);
        }

        #endregion

        #region Initialization methods

        #region public override void InitKeys()

        /// <summary>
        /// This method create primary keys.
        /// </summary>
        /// <seealso cref="EntityDataTable.InitKeys"/>

        public override void InitKeys()
        {
            // The base key setup runs first. SetPrimaryKeys then names the two sequence columns,
            // so a row is identified by the pair; for example, SupplyProgr 5 with SupplyRowProgr 1
            // and SupplyProgr 5 with SupplyRowProgr 2 are distinct rows under the same
            // SupplyProgr.
            base.InitKeys();
            // The key refers to columns by name, so these strings must match the names given in
            // AddBoundColumns and looked up in InitVars.
            base.SetPrimaryKeys(new string[] { "SupplyProgr", "SupplyRowProgr"});
        }
        #endregion

        #region public override void InitVars()

        /// <summary>
        /// This method is initializing all the column accessors for the table strongly typed members.
        /// </summary>
        /// <seealso cref="EntityDataTable.InitVars"/>

        public override void InitVars()
        {
            // Looks up each column by name in the existing collection. DataColumnCollection's
            // string indexer returns null for an unknown name, so a missing column leaves its
            // field null instead of failing here, and ConfigureColumns then skips that field.
            this._CompanyCodeColumn = base.Columns["CompanyCode"];
            this._VATYearColumn = base.Columns["VATYear"];
            this._FamilyNameColumn = base.Columns["FamilyName"];
            this._FirstNameColumn = base.Columns["FirstName"];
            this._BirthDateColumn = base.Columns["BirthDate"];
            this._BirthCityColumn = base.Columns["BirthCity"];
            this._BirthProvinceColumn = base.Columns["BirthProvince"];
            this._SupplyProgrColumn = base.Columns["SupplyProgr"];
            this._SupplyRowProgrColumn = base.Columns["SupplyRowProgr"];
            this._OperationDateColumn = base.Columns["OperationDate"];
            this._CustSupplCodeColumn = base.Columns["CustSupplCode"];
            this._CompanyNameColumn = base.Columns["CompanyName"];
            this._MadeDateColumn = base.Columns["MadeDate"];
            this._MadeUserColumn = base.Columns["MadeUser"];
            this._UpdateDateColumn = base.Columns["UpdateDate"];
            this._UpdateUserColumn = base.Columns["UpdateUser"];
            this._InvoiceRectifiedDateColumn = base.Columns["InvoiceRectifiedDate"];
            this._ForeignStateCodeColumn = base.Columns["ForeignStateCode"];
            this._ForeignStateCode2Column = base.Columns["ForeignStateCode2"];
            this._FiscalAddressColumn = base.Columns["FiscalAddress"];
            this._FiscalAddressCityColumn = base.Columns["FiscalAddressCity"];
            this._CreditDebitTaxableVarColumn = base.Columns["CreditDebitTaxableVar"];
            this._CreditDebitVATVarColumn = base.Columns["CreditDebitVATVar"];
            this._SourceApplTypeColumn = base.Columns["SourceApplType"];
            this._VariationNoteNumberColumn = base.Columns["VariationNoteNumber"];
            this._InvoiceRectifiedNumberColumn = base.Columns["InvoiceRectifiedNumber"];
            this._InvoiceRectifiedTaxableAmountColumn = base.Columns["InvoiceRectifiedTaxableAmount"];
            this._InvoiceRectifiedVATAmountColumn = base.Columns["InvoiceRectifiedVATAmount"];
            this._VariationNoteTaxableAmountColumn = base.Columns["VariationNoteTaxableAmount"];
            this._VariationNoteVATAmountColumn = base.Columns["VariationNoteVATAmount"];
            this._CustSupplTypeColumn = base.Columns["CustSupplType"];
            this._VersionColumn = base.Columns["Version"];
            this._CustomerSupplier_BirthISOCodeColumn = base.Columns["CustomerSupplier_BirthISOCode"];
            this._CustomerSupplier_CompanyNameColumn = base.Columns["CustomerSupplier_CompanyName"];
            this._CustomerSupplier_FiscalAddressISOCodeColumn = base.Columns["CustomerSupplier_FiscalAddressISOCode"];
            this._CustomerSupplier_PhysicalPersonColumn = base.Columns["CustomerSupplier_PhysicalPerson"];
            this._CustomerSupplier_ResidenceISOCodeColumn = base.Columns["CustomerSupplier_ResidenceISOCode"];
            // The separately declared column is bound here too, so InitVars assigns the same 38
            // fields that AddBoundColumns creates.
            this._CustomerSupplier_ISOCodeColumn = base.Columns["CustomerSupplier_ISOCode"];
        }

        #endregion

        #region public override void NullVars()

        /// <summary>
        /// This method is nulling all the column accessors for the table strongly typed members.
        /// </summary>
        /// <seealso cref="EntityDataTable.NullVars"/>

        public override void NullVars()
        {
            // Only the cached references are dropped; the columns stay in the Columns collection.
            // After this call the typed accessors return null, while lookups by name still work.
            this._CompanyCodeColumn = null;
            this._VATYearColumn = null;
            this._FamilyNameColumn = null;
            this._FirstNameColumn = null;
            this._BirthDateColumn = null;
            this._BirthCityColumn = null;
            this._BirthProvinceColumn = null;
            this._SupplyProgrColumn = null;
            this._SupplyRowProgrColumn = null;
            this._OperationDateColumn = null;
            this._CustSupplCodeColumn = null;
            this._CompanyNameColumn = null;
            this._MadeDateColumn = null;
            this._MadeUserColumn = null;
            this._UpdateDateColumn = null;
            this._UpdateUserColumn = null;
            this._InvoiceRectifiedDateColumn = null;
            this._ForeignStateCodeColumn = null;
            this._ForeignStateCode2Column = null;
            this._FiscalAddressColumn = null;
            this._FiscalAddressCityColumn = null;
            this._CreditDebitTaxableVarColumn = null;
            this._CreditDebitVATVarColumn = null;
            this._SourceApplTypeColumn = null;
            this._VariationNoteNumberColumn = null;
            this._InvoiceRectifiedNumberColumn = null;
            this._InvoiceRectifiedTaxableAmountColumn = null;
            this._InvoiceRectifiedVATAmountColumn = null;
            this._VariationNoteTaxableAmountColumn = null;
            this._VariationNoteVATAmountColumn = null;
            this._CustSupplTypeColumn = null;
            this._VersionColumn = null;
            this._CustomerSupplier_BirthISOCodeColumn = null;
            this._CustomerSupplier_CompanyNameColumn = null;
            this._CustomerSupplier_FiscalAddressISOCodeColumn = null;
            this._CustomerSupplier_PhysicalPersonColumn = null;
            this._CustomerSupplier_ResidenceISOCodeColumn = null;
            this._CustomerSupplier_ISOCodeColumn = null;
        }
        #endregion

        #region public override void InitClass()

        /// <summary>
        /// This method is creating and configuring each table column.
        /// </summary>
        /// <seealso cref="EntityDataTable.InitClass"/>

        public override void InitClass()
        {
            // AddUnboundColumns is empty for this table, so every column comes from
            // AddBoundColumns. The order matters: ConfigureColumns touches only non-null fields,
            // so running it before AddBoundColumns would leave every column unconfigured.
            this.AddUnboundColumns();
            this.AddBoundColumns();
            // Works on the fields that AddBoundColumns has just assigned.
            this.ConfigureColumns();
            // Keys are set last, after ConfigureColumns has set AllowDBNull to true on SupplyProgr
            // and SupplyRowProgr, so the key setup is the final change made to those two columns.
            this.InitKeys();
        }
        #endregion

        #region public override void ConfigureColumns()

        /// <summary>
        /// This method is configuring all the table columns.
        /// </summary>
        /// <seealso cref="EntityDataTable.ConfigureColumns"/>

        public override void ConfigureColumns()
        {
            // Each block is guarded by a null check, so the method also runs on a table whose
            // fields were bound by InitVars from a column set that lacks some columns. Every
            // configured column is set to allow DBNull.
            if(_CompanyCodeColumn != null)
            {
                _CompanyCodeColumn.AllowDBNull = true;
                // Caption is only the display text. It does not change the column name used by
                // InitVars, InitKeys or serialization.
                _CompanyCodeColumn.Caption = "Codice azienda";
                _CompanyCodeColumn.DefaultValue = null;
                // MaxLength is enforced on string columns when a value is assigned. An
                // 11-character company code, for example, throws an ArgumentException from ADO.NET
                // instead of being truncated.
                _CompanyCodeColumn.MaxLength = 10;
            }
            if(_VATYearColumn != null)
            {
                _VATYearColumn.AllowDBNull = true;
                _VATYearColumn.Caption = "Anno";
                // VATYear is an int column, so no length limit applies. MaxLength is set only on
                // string columns in this method.
                _VATYearColumn.DefaultValue = null;
            }
            if(_FamilyNameColumn != null)
            {
                _FamilyNameColumn.AllowDBNull = true;
                _FamilyNameColumn.Caption = "Cognome";
                _FamilyNameColumn.DefaultValue = null;
                _FamilyNameColumn.MaxLength = 24;
            }
            if(_FirstNameColumn != null)
            {
                _FirstNameColumn.AllowDBNull = true;
                _FirstNameColumn.Caption = "Nome";
                _FirstNameColumn.DefaultValue = null;
                _FirstNameColumn.MaxLength = 20;
            }
            if(_BirthDateColumn != null)
            {
                _BirthDateColumn.AllowDBNull = true;
                _BirthDateColumn.Caption = "Data di nascita";
                _BirthDateColumn.DefaultValue = null;
            }
            if(_BirthCityColumn != null)
            {
                _BirthCityColumn.AllowDBNull = true;
                _BirthCityColumn.Caption = "Comune o stato estero di nascita";
                _BirthCityColumn.DefaultValue = null;
                _BirthCityColumn.MaxLength = 40;
            }
            if(_BirthProvinceColumn != null)
            {
                _BirthProvinceColumn.AllowDBNull = true;
                _BirthProvinceColumn.Caption = "Provincia di nascita";
                _BirthProvinceColumn.DefaultValue = null;
                // A two-character value fits here; a three-character value is rejected on
                // assignment.
                _BirthProvinceColumn.MaxLength = 2;
            }
            if(_SupplyProgrColumn != null)
            {
                // SupplyProgr and SupplyRowProgr are the key columns named in InitKeys, yet they
                // are marked nullable here. InitClass calls InitKeys after this method.
                _SupplyProgrColumn.AllowDBNull = true;
                _SupplyProgrColumn.Caption = "Progressivo fornitura";
                _SupplyProgrColumn.DefaultValue = null;
            }
            if(_SupplyRowProgrColumn != null)
            {
                _SupplyRowProgrColumn.AllowDBNull = true;
                _SupplyRowProgrColumn.Caption = "Progressivo riga";
                _SupplyRowProgrColumn.DefaultValue = null;
            }
            if(_OperationDateColumn != null)
            {
                _OperationDateColumn.AllowDBNull = true;
                _OperationDateColumn.Caption = "Data dell'operazione";
                _OperationDateColumn.DefaultValue = null;
            }
            if(_CustSupplCodeColumn != null)
            {
                _CustSupplCodeColumn.AllowDBNull = true;
                _CustSupplCodeColumn.Caption = "Codice cli/for";
                _CustSupplCodeColumn.DefaultValue = null;
                _CustSupplCodeColumn.MaxLength = 13;
            }
            if(_CompanyNameColumn != null)
            {
                _CompanyNameColumn.AllowDBNull = true;
                _CompanyNameColumn.Caption = "Denominazione";
                _CompanyNameColumn.DefaultValue = null;
                _CompanyNameColumn.MaxLength = 60;
            }
            if(_MadeDateColumn != null)
            {
                _MadeDateColumn.AllowDBNull = true;
                _MadeDateColumn.Caption = "Data di creazione";
                _MadeDateColumn.DefaultValue = null;
            }
            if(_MadeUserColumn != null)
            {
                _MadeUserColumn.AllowDBNull = true;
                _MadeUserColumn.Caption = "Utente di creazione";
                _MadeUserColumn.DefaultValue = null;
            }
            if(_UpdateDateColumn != null)
            {
                _UpdateDateColumn.AllowDBNull = true;
                _UpdateDateColumn.Caption = "Data di modifica";
                _UpdateDateColumn.DefaultValue = null;
            }
            if(_UpdateUserColumn != null)
            {
                _UpdateUserColumn.AllowDBNull = true;
                _UpdateUserColumn.Caption = "Utente di modifica";
                _UpdateUserColumn.DefaultValue = null;
            }
            if(_InvoiceRectifiedDateColumn != null)
            {
                _InvoiceRectifiedDateColumn.AllowDBNull = true;
                _InvoiceRectifiedDateColumn.Caption = "Data fattura da rettificare";
                _InvoiceRectifiedDateColumn.DefaultValue = null;
            }
            if(_ForeignStateCodeColumn != null)
            {
                _ForeignStateCodeColumn.AllowDBNull = true;
                _ForeignStateCodeColumn.Caption = "Stato estero del domicilio";
                _ForeignStateCodeColumn.DefaultValue = null;
                // Both foreign state code columns, this one and ForeignStateCode2, are capped at
                // three characters.
                _ForeignStateCodeColumn.MaxLength = 3;
            }
            if(_ForeignStateCode2Column != null)
            {
                _ForeignStateCode2Column.AllowDBNull = true;
                _ForeignStateCode2Column.Caption = "Stato estero della sede legale";
                _ForeignStateCode2Column.DefaultValue = null;
                _ForeignStateCode2Column.MaxLength = 3;
            }
            if(_FiscalAddressColumn != null)
            {
                _FiscalAddressColumn.AllowDBNull = true;
                _FiscalAddressColumn.Caption = "Indirizzo estero della sede legale";
                _FiscalAddressColumn.DefaultValue = null;
                _FiscalAddressColumn.MaxLength = 40;
            }
            if(_FiscalAddressCityColumn != null)
            {
                _FiscalAddressCityColumn.AllowDBNull = true;
                _FiscalAddressCityColumn.Caption = "Città estera della sede legale";
                _FiscalAddressCityColumn.DefaultValue = null;
                _FiscalAddressCityColumn.MaxLength = 40;
            }
            if(_CreditDebitTaxableVarColumn != null)
            {
                // CreditDebitTaxableVar, CreditDebitVATVar and SourceApplType get no DefaultValue
                // here. They keep the DBNull default a new DataColumn has, so a fresh row reads
                // DBNull in them until they are set.
                _CreditDebitTaxableVarColumn.AllowDBNull = true;
                _CreditDebitTaxableVarColumn.Caption = "Variazione imponibile";
            }
            if(_CreditDebitVATVarColumn != null)
            {
                _CreditDebitVATVarColumn.AllowDBNull = true;
                _CreditDebitVATVarColumn.Caption = "Variazione imposta";
            }
            if(_SourceApplTypeColumn != null)
            {
                _SourceApplTypeColumn.AllowDBNull = true;
                _SourceApplTypeColumn.Caption = "Applicazione di provenienza";
            }
            if(_VariationNoteNumberColumn != null)
            {
                _VariationNoteNumberColumn.AllowDBNull = true;
                _VariationNoteNumberColumn.Caption = "Numero nota variazione";
                _VariationNoteNumberColumn.DefaultValue = null;
                _VariationNoteNumberColumn.MaxLength = 15;
            }
            if(_InvoiceRectifiedNumberColumn != null)
            {
                _InvoiceRectifiedNumberColumn.AllowDBNull = true;
                _InvoiceRectifiedNumberColumn.Caption = "Numero fattura da rettificare";
                _InvoiceRectifiedNumberColumn.DefaultValue = null;
                _InvoiceRectifiedNumberColumn.MaxLength = 15;
            }
            if(_InvoiceRectifiedTaxableAmountColumn != null)
            {
                _InvoiceRectifiedTaxableAmountColumn.AllowDBNull = true;
                _InvoiceRectifiedTaxableAmountColumn.Caption = "Imponibile fattura da rettificare";
                // Each of the four amount columns gets a default from AlrilixDecimal.Parse applied
                // to a fixed string, so a new row carries a value in them instead of DBNull. The
                // parse runs each time ConfigureColumns runs.
                _InvoiceRectifiedTaxableAmountColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }
            if(_InvoiceRectifiedVATAmountColumn != null)
            {
                _InvoiceRectifiedVATAmountColumn.AllowDBNull = true;
                _InvoiceRectifiedVATAmountColumn.Caption = "Imposta fattura da rettificare";
                _InvoiceRectifiedVATAmountColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }
            if(_VariationNoteTaxableAmountColumn != null)
            {
                _VariationNoteTaxableAmountColumn.AllowDBNull = true;
                _VariationNoteTaxableAmountColumn.Caption = "Imponibile nota variazione";
                _VariationNoteTaxableAmountColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }
            if(_VariationNoteVATAmountColumn != null)
            {
                _VariationNoteVATAmountColumn.AllowDBNull = true;
                _VariationNoteVATAmountColumn.Caption = "Imposta nota variazione";
                _VariationNoteVATAmountColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }
            if(_CustSupplTypeColumn != null)
            {
                _CustSupplTypeColumn.AllowDBNull = true;
                _CustSupplTypeColumn.Caption = "Tipo cli/for";
                // The column is typed int in AddBoundColumns, so the enum is stored as its
                // underlying integer. A new row defaults to Customer, and code comparing against
                // this column must convert the enum the same way.
                _CustSupplTypeColumn.DefaultValue = Convert.ToInt32(SO.Enumerations.CustSupplType.Customer);
            }
            if(_CustomerSupplier_BirthISOCodeColumn != null)
            {
                _CustomerSupplier_BirthISOCodeColumn.AllowDBNull = true;
                // The CustomerSupplier_ string columns get only nullability and a caption. With no
                // MaxLength they accept strings of any length, and they start as DBNull in a new
                // row.
                _CustomerSupplier_BirthISOCodeColumn.Caption = "Cod. ISO nazione";
            }
            if(_CustomerSupplier_CompanyNameColumn != null)
            {
                _CustomerSupplier_CompanyNameColumn.AllowDBNull = true;
                _CustomerSupplier_CompanyNameColumn.Caption = "Ragione sociale";
            }
            if(_CustomerSupplier_FiscalAddressISOCodeColumn != null)
            {
                _CustomerSupplier_FiscalAddressISOCodeColumn.AllowDBNull = true;
                _CustomerSupplier_FiscalAddressISOCodeColumn.Caption = "Codice ISO";
            }
            if(_CustomerSupplier_PhysicalPersonColumn != null)
            {
                _CustomerSupplier_PhysicalPersonColumn.AllowDBNull = true;
                _CustomerSupplier_PhysicalPersonColumn.Caption = "Persona fisica";
                // A new row starts with the bool value that AlrilixBool.Parse returns for the
                // fixed string. This is the only column built as bool in AddBoundColumns.
                _CustomerSupplier_PhysicalPersonColumn.DefaultValue = AlrilixBool.Parse("False");
            }
            if(_CustomerSupplier_ResidenceISOCodeColumn != null)
            {
                _CustomerSupplier_ResidenceISOCodeColumn.AllowDBNull = true;
                // This caption is shared with CustomerSupplier_FiscalAddressISOCode, and
                // CustomerSupplier_BirthISOCode shares its caption with CustomerSupplier_ISOCode.
                // Captions therefore cannot tell these columns apart; use column names.
                _CustomerSupplier_ResidenceISOCodeColumn.Caption = "Codice ISO";
            }
            if (_CustomerSupplier_ISOCodeColumn != null)
            {
                _CustomerSupplier_ISOCodeColumn.AllowDBNull = true;
                _CustomerSupplier_ISOCodeColumn.Caption = "Cod. ISO nazione";
            }

            #region Config Unbound columns

            // Version is configured in its own region with no caption and no default, although
            // AddBoundColumns adds it among the other columns as a byte array column.
            if(_VersionColumn != null)
            {
                _VersionColumn.AllowDBNull = true;
                _VersionColumn.Caption = null;
                _VersionColumn.DefaultValue = null;
            }

            #endregion
        }
        #endregion

        #region public override void AddUnboundColumns()

        /// <summary>
        /// This method is creating table unbound columns.
        /// </summary>
        /// <seealso cref="EntityDataTable.AddUnboundColumns"/>

        public override void AddUnboundColumns()
        {
        }
        #endregion

        #region public override void AddBoundColumns()

        /// <summary>
        /// This method is creating table bound columns.
        /// </summary>
		/// <seealso cref="EntityDataTable.AddBoundColumns"/>
		
        public override void AddBoundColumns()
        {
            // Each column is created with a null expression, so none is computed.
            // MappingType.Element makes each one a child element in XML. Adding each column right
            // after creating it keeps the field and the Columns collection in step, and the order
            // of these calls fixes the column ordinals.
            _CompanyCodeColumn = new DataColumn("CompanyCode", typeof(string), null, MappingType.Element);
            Columns.Add(_CompanyCodeColumn);
            _VATYearColumn = new DataColumn("VATYear", typeof(int), null, MappingType.Element);
            Columns.Add(_VATYearColumn);
            _FamilyNameColumn = new DataColumn("FamilyName", typeof(string), null, MappingType.Element);
            Columns.Add(_FamilyNameColumn);
            _FirstNameColumn = new DataColumn("FirstName", typeof(string), null, MappingType.Element);
            Columns.Add(_FirstNameColumn);
            _BirthDateColumn = new DataColumn("BirthDate", typeof(DateTime), null, MappingType.Element);
            Columns.Add(_BirthDateColumn);
            _BirthCityColumn = new DataColumn("BirthCity", typeof(string), null, MappingType.Element);
            Columns.Add(_BirthCityColumn);
            _BirthProvinceColumn = new DataColumn("BirthProvince", typeof(string), null, MappingType.Element);
            Columns.Add(_BirthProvinceColumn);
            // These are the two int key columns. InitKeys and InitVars refer to them by exactly
            // these names.
            _SupplyProgrColumn = new DataColumn("SupplyProgr", typeof(int), null, MappingType.Element);
            Columns.Add(_SupplyProgrColumn);
            _SupplyRowProgrColumn = new DataColumn("SupplyRowProgr", typeof(int), null, MappingType.Element);
            Columns.Add(_SupplyRowProgrColumn);
            _OperationDateColumn = new DataColumn("OperationDate", typeof(DateTime), null, MappingType.Element);
            Columns.Add(_OperationDateColumn);
            _CustSupplCodeColumn = new DataColumn("CustSupplCode", typeof(string), null, MappingType.Element);
            Columns.Add(_CustSupplCodeColumn);
            _CompanyNameColumn = new DataColumn("CompanyName", typeof(string), null, MappingType.Element);
            Columns.Add(_CompanyNameColumn);
            _MadeDateColumn = new DataColumn("MadeDate", typeof(DateTime), null, MappingType.Element);
            Columns.Add(_MadeDateColumn);
            // MadeUser and UpdateUser hold int values, while MadeDate and UpdateDate hold DateTime
            // values.
            _MadeUserColumn = new DataColumn("MadeUser", typeof(int), null, MappingType.Element);
            Columns.Add(_MadeUserColumn);
            _UpdateDateColumn = new DataColumn("UpdateDate", typeof(DateTime), null, MappingType.Element);
            Columns.Add(_UpdateDateColumn);
            _UpdateUserColumn = new DataColumn("UpdateUser", typeof(int), null, MappingType.Element);
            Columns.Add(_UpdateUserColumn);
            _InvoiceRectifiedDateColumn = new DataColumn("InvoiceRectifiedDate", typeof(DateTime), null, MappingType.Element);
            Columns.Add(_InvoiceRectifiedDateColumn);
            _ForeignStateCodeColumn = new DataColumn("ForeignStateCode", typeof(string), null, MappingType.Element);
            Columns.Add(_ForeignStateCodeColumn);
            _ForeignStateCode2Column = new DataColumn("ForeignStateCode2", typeof(string), null, MappingType.Element);
            Columns.Add(_ForeignStateCode2Column);
            _FiscalAddressColumn = new DataColumn("FiscalAddress", typeof(string), null, MappingType.Element);
            Columns.Add(_FiscalAddressColumn);
            _FiscalAddressCityColumn = new DataColumn("FiscalAddressCity", typeof(string), null, MappingType.Element);
            Columns.Add(_FiscalAddressCityColumn);
            // The two variation columns are int, unlike the four decimal amount columns created
            // below.
            _CreditDebitTaxableVarColumn = new DataColumn("CreditDebitTaxableVar", typeof(int), null, MappingType.Element);
            Columns.Add(_CreditDebitTaxableVarColumn);
            _CreditDebitVATVarColumn = new DataColumn("CreditDebitVATVar", typeof(int), null, MappingType.Element);
            Columns.Add(_CreditDebitVATVarColumn);
            _SourceApplTypeColumn = new DataColumn("SourceApplType", typeof(int), null, MappingType.Element);
            Columns.Add(_SourceApplTypeColumn);
            _VariationNoteNumberColumn = new DataColumn("VariationNoteNumber", typeof(string), null, MappingType.Element);
            Columns.Add(_VariationNoteNumberColumn);
            _InvoiceRectifiedNumberColumn = new DataColumn("InvoiceRectifiedNumber", typeof(string), null, MappingType.Element);
            Columns.Add(_InvoiceRectifiedNumberColumn);
            // The amount columns are decimal, the type their defaults from ConfigureColumns are
            // stored as.
            _InvoiceRectifiedTaxableAmountColumn = new DataColumn("InvoiceRectifiedTaxableAmount", typeof(decimal), null, MappingType.Element);
            Columns.Add(_InvoiceRectifiedTaxableAmountColumn);
            _InvoiceRectifiedVATAmountColumn = new DataColumn("InvoiceRectifiedVATAmount", typeof(decimal), null, MappingType.Element);
            Columns.Add(_InvoiceRectifiedVATAmountColumn);
            _VariationNoteTaxableAmountColumn = new DataColumn("VariationNoteTaxableAmount", typeof(decimal), null, MappingType.Element);
            Columns.Add(_VariationNoteTaxableAmountColumn);
            _VariationNoteVATAmountColumn = new DataColumn("VariationNoteVATAmount", typeof(decimal), null, MappingType.Element);
            Columns.Add(_VariationNoteVATAmountColumn);
            _CustSupplTypeColumn = new DataColumn("CustSupplType", typeof(int), null, MappingType.Element);
            Columns.Add(_CustSupplTypeColumn);
            // Version is the only byte array column in the table.
            _VersionColumn = new DataColumn("Version", typeof(byte[]), null, MappingType.Element);
            Columns.Add(_VersionColumn);
            _CustomerSupplier_BirthISOCodeColumn = new DataColumn("CustomerSupplier_BirthISOCode", typeof(string), null, MappingType.Element);
            Columns.Add(_CustomerSupplier_BirthISOCodeColumn);
            _CustomerSupplier_CompanyNameColumn = new DataColumn("CustomerSupplier_CompanyName", typeof(string), null, MappingType.Element);
            Columns.Add(_CustomerSupplier_CompanyNameColumn);
            _CustomerSupplier_FiscalAddressISOCodeColumn = new DataColumn("CustomerSupplier_FiscalAddressISOCode", typeof(string), null, MappingType.Element);
            Columns.Add(_CustomerSupplier_FiscalAddressISOCodeColumn);
            // PhysicalPerson is the only bool column; ConfigureColumns gives it a default.
            _CustomerSupplier_PhysicalPersonColumn = new DataColumn("CustomerSupplier_PhysicalPerson", typeof(bool), null, MappingType.Element);
            Columns.Add(_CustomerSupplier_PhysicalPersonColumn);
            _CustomerSupplier_ResidenceISOCodeColumn = new DataColumn("CustomerSupplier_ResidenceISOCode", typeof(string), null, MappingType.Element);
            Columns.Add(_CustomerSupplier_ResidenceISOCodeColumn);
            // Added after every other column in this method, so it has the highest ordinal of
            // those created here.
            _CustomerSupplier_ISOCodeColumn = new DataColumn("CustomerSupplier_ISOCode", typeof(string), null, MappingType.Element);
            Columns.Add(_CustomerSupplier_ISOCodeColumn);
        }
        #endregion

        #region public static System.Xml.Schema.XmlSchemaComplexType GetC3FileDataNFCVNRowsDataTableSchema(...)

        /// <summary>
        /// Gets the serializable schema of this data table.
        /// </summary>
        /// <param name="xs">A schema set.</param>
        /// <returns>The serializable schema of this data table.</returns>

        public static XmlSchemaComplexType GetC3FileDataNFCVNRowsDataTableSchema(XmlSchemaSet xs)
        {
            // XML serialization calls this through the XmlSchemaProvider attribute. The returned
            // complex type wraps the dataset's schema and a diffgram instead of listing this
            // table's columns.
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            // A new dataset is created only to obtain its serializable schema and namespace. Its
            // schema is added to the caller's schema set so the wildcards below can resolve
            // against it.
            C3FileCommunicationDataSet ds = new C3FileCommunicationDataSet();
            xs.Add(ds.GetAlrilixSchemaSerializable());
            // The first wildcard admits zero or more elements from the XML Schema namespace, such
            // as an inline schema, and validates them laxly. A MaxOccurs of decimal.MaxValue is
            // how System.Xml.Schema expresses unbounded.
            XmlSchemaAny any = new XmlSchemaAny();
            any.Namespace = "http://www.w3.org/2001/XMLSchema";
            any.MinOccurs = new decimal(0);
            any.MaxOccurs = decimal.MaxValue;
            any.ProcessContents = XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any);
            // The second wildcard requires one element from the diffgram namespace, which carries
            // the row data together with its change state. MaxOccurs keeps its default of one.
            XmlSchemaAny any1 = new XmlSchemaAny();
            any1.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
            any1.MinOccurs = new decimal(1);
            any1.ProcessContents = XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any1);
            // Two fixed attributes tie the content to the dataset's namespace and to the table
            // name. The table name must match the name the constructors pass to the base.
            XmlSchemaAttribute attribute = new XmlSchemaAttribute();
            attribute.Name = "namespace";
            attribute.FixedValue = ds.Namespace;
            type.Attributes.Add(attribute);
            XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
            attribute1.Name = "tableTypeName";
            attribute1.FixedValue = "C3FileDataNFCVNRows";
            type.Attributes.Add(attribute1);
            type.Particle = sequence;
            return type;
        }
        #endregion

        #region Row Methods

        #region public C3FileDataNFCVNRowsRow NewC3FileDataNFCVNRowsRow()

        /// <summary>
        /// Creates a row having the original structure of this <see cref="C3FileDataNFCVNRowsDataTable"/>.
        /// </summary>
        /// <returns>The created row.</returns>

        public C3FileDataNFCVNRowsRow NewC3FileDataNFCVNRowsRow()
        {
            // NewRow goes through NewRowFromBuilder, so this cast succeeds. The returned row is
            // detached and holds the column defaults until AddC3FileDataNFCVNRowsRow adds it to
            // the table.
            return (C3FileDataNFCVNRowsRow) this.NewRow();
        }
        #endregion

        #region protected override DataRow NewRowFromBuilder(...)

        /// <param name="builder">An instance of a DataRowBuilder that is used to construct a <see cref="DataRow" />.</param>
        /// <returns>The new row built with the builder.</returns>

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            // DataTable calls this whenever it needs a row object, which makes every row of this
            // table a C3FileDataNFCVNRowsRow. The casts in the indexer and the event handlers rely
            // on this.
            return new C3FileDataNFCVNRowsRow(builder);
        }
        #endregion

        #region public void AddC3FileDataNFCVNRowsRow(C3FileDataNFCVNRowsRow)

        /// <summary>
        /// Add the provided row in the rows collection of this <see cref="C3FileDataNFCVNRowsDataTable"/>.
        /// </summary>
        /// <param name="row">The row.</param>

        public void AddC3FileDataNFCVNRowsRow(C3FileDataNFCVNRowsRow row)
        {
            // Rows.Add throws an ArgumentException if the row already belongs to a table. When a
            // primary key is in force, it throws a ConstraintException if the row's key pair
            // duplicates an existing row.
            this.Rows.Add(row);
        }
        #endregion

        #region public void RemoveC3FileDataNFCVNRowsRow(C3FileDataNFCVNRowsRow )

        /// <summary>
        /// Remove the provided row in the rows collection of this <see cref="C3FileDataNFCVNRowsDataTable"/>.
        /// </summary>
        /// <param name="row">The row.</param>

        public void RemoveC3FileDataNFCVNRowsRow(C3FileDataNFCVNRowsRow row)
        {
            // Rows.Remove takes the row out of the table outright instead of marking it Deleted,
            // so no pending deletion is left for a later update; row.Delete is the call that keeps
            // a Deleted row.
            this.Rows.Remove(row);
        }
        #endregion

        #region protected override void OnRowChanging(DataRowChangeEventArgs e)

        /// <summary>
        /// This method is calling the user created handler of the RowChanging event
        /// then firing the event to the listeners.
        /// </summary>
        /// <param name="e">Row change event args.</param>

        protected override void OnRowChanging(DataRowChangeEventArgs e)
        {
            // The base handler runs before the typed event, so base-level listeners see the change
            // first. The typed event is raised only when it has subscribers.
            base.OnRowChanging(e);
            if (this.C3FileDataNFCVNRowsRowChanging != null)
            {
                // The typed arguments carry the same row, cast to the typed row, and the same
                // action; for example, adding a row passes DataRowAction.Add.
                this.C3FileDataNFCVNRowsRowChanging(this, new C3FileDataNFCVNRowsRowChangeEventArgs((C3FileDataNFCVNRowsRow)e.Row, e.Action));
            }
        }
        #endregion

        #region protected override void OnRowChanged(DataRowChangeEventArgs e)

        /// <summary>
        /// This method is calling the user created handler of the RowChanged event
        /// then firing the event to the listeners.
        /// </summary>
        /// <param name="e">Row change event args.</param>

        protected override void OnRowChanged(DataRowChangeEventArgs e)
        {
            // Same pattern as OnRowChanging, raised after the change has been applied to the row.
            base.OnRowChanged(e);
            if (this.C3FileDataNFCVNRowsRowChanged != null)
            {
                this.C3FileDataNFCVNRowsRowChanged(this, new C3FileDataNFCVNRowsRowChangeEventArgs((C3FileDataNFCVNRowsRow)e.Row, e.Action));
            }
        }
        #endregion

        #region protected override void OnRowDeleting(DataRowChangeEventArgs e)

        /// <summary>
        /// This method is calling the user created handler of the RowDeleting event
        /// then firing the event to the listeners.
        /// </summary>
        /// <param name="e">Row change event args.</param>

        protected override void OnRowDeleting(DataRowChangeEventArgs e)
        {
            // Raised before the row is deleted. The row cast relies on NewRowFromBuilder, as in
            // the other handlers.
            base.OnRowDeleting(e);
            if (this.C3FileDataNFCVNRowsRowDeleting != null)
            {
                this.C3FileDataNFCVNRowsRowDeleting(this, new C3FileDataNFCVNRowsRowChangeEventArgs((C3FileDataNFCVNRowsRow)e.Row, e.Action));
            }
        }
        #endregion

        #region protected override void OnRowDeleted(DataRowChangeEventArgs e)

        /// <summary>
        /// This method is calling the user created handler of the RowDeleted event
        /// then firing the event to the listeners.
        /// </summary>
        /// <param name="e">Row change event args.</param>

        protected override void OnRowDeleted(DataRowChangeEventArgs e)
        {
            // Raised after deletion. Reading the deleted row's values through e.Row now needs the
            // Original row version, because its current values are no longer accessible.
            base.OnRowDeleted(e);
            if (this.C3FileDataNFCVNRowsRowDeleted != null)
            {
                this.C3FileDataNFCVNRowsRowDeleted(this, new C3FileDataNFCVNRowsRowChangeEventArgs((C3FileDataNFCVNRowsRow)e.Row, e.Action));
            }
        }
        #endregion
        #endregion

        #region Column Methods

        #region protected override void FireColumnChanging(AlrilixDataColumnChangeEventArgs e)

        /// <summary>
        /// This method is calling the user created handler of the ColumnChanging event
        /// then firing the event to the listeners.
        /// </summary>
        /// <param name="e">Data row column change event args.</param>
        protected override void FireColumnChanging(AlrilixDataColumnChangeEventArgs e)
        {
            // base.FireColumnChanging runs first. The typed event then fires only when someone has
            // subscribed.
            base.FireColumnChanging(e);
            if (this.C3FileDataNFCVNRowsColumnChanging != null)
            {
                // The arguments are cast, not wrapped, so e must already be a
                // C3FileDataNFCVNRowsColumnChangeEventArgs. Any other
                // AlrilixDataColumnChangeEventArgs would raise an InvalidCastException here.
                this.C3FileDataNFCVNRowsColumnChanging(this, (C3FileDataNFCVNRowsColumnChangeEventArgs)e);
            }
        }
        #endregion

        #region protected override void FireColumnChanged(AlrilixDataColumnChangeEventArgs e)

        /// <summary>
        /// This method is calling the user created handler of the ColumnChanged event
        /// then firing the event to the listeners.
        /// </summary>
        /// <param name="e">Data row column change event args.</param>

        protected override void FireColumnChanged(AlrilixDataColumnChangeEventArgs e)
        {
            // Mirrors FireColumnChanging for the after-change notification, with the same
            // requirement on the runtime type of e.
            base.FireColumnChanged(e);
            if (this.C3FileDataNFCVNRowsColumnChanged != null)
            {
                this.C3FileDataNFCVNRowsColumnChanged(this, (C3FileDataNFCVNRowsColumnChangeEventArgs)e);
            }
        }
        #endregion
        #endregion
        #endregion
    }
}
