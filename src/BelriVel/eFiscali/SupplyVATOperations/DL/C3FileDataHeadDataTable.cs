/*
 * Defines a typed ADO.NET table named C3FileDataHead with 36 columns, all nullable and all of
 * simple type, keyed on SupplyProgr. Building the table goes through InitClass, which creates and
 * registers every column in AddBoundColumns, then sets captions, defaults and string length limits
 * in ConfigureColumns, and finally declares the key in InitKeys. The private column fields are the
 * state shared by these steps: AddBoundColumns fills them, InitVars reloads them by name from an
 * existing Columns collection, and NullVars clears them. Row access, row creation and the row and
 * column change events all cast to the C3FileDataHead row and event-argument types, so rows must
 * come from this table's own factory. A static schema method tells XmlSerializer how the table is
 * written as XML.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.DL {
    using System;
    using System.Runtime.Serialization;
    using System.Data;
    using System.Data.SqlTypes;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    using BelriVel.Framework.DataProvider;
    using BelriVel.Framework.BaseTypes;
    using BelriVel.Framework.Business;
    using BelriVel.Framework.Business.ALRILIXDataProvider;

    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [global::System.Serializable()]
    [XmlSchemaProvider("GetC3FileDataHeadDataTableSchema")]
	public class C3FileDataHeadDataTable : EntityDataTable {
        #region DataColumns
        /// <summary>
        /// Cached references to the table's columns, one per column, so typed code avoids looking
        /// columns up by name. AddBoundColumns assigns them as it creates the columns. InitVars
        /// reassigns them from Columns by name, and a field stays null when no column of that name
        /// exists. NullVars sets every one back to null. ConfigureColumns checks each one for null
        /// before use, so it only configures columns whose field is set.
        /// </summary>
        private System.Data.DataColumn _FiscalCodeColumn;
        private System.Data.DataColumn _VATRegNoColumn;
        private System.Data.DataColumn _AtecoCodeTypeColumn;
        private System.Data.DataColumn _FiscalAddressProvinceColumn;
        private System.Data.DataColumn _FamilyNameColumn;
        private System.Data.DataColumn _FirstNameColumn;
        private System.Data.DataColumn _BirthSexColumn;
        private System.Data.DataColumn _BirthDateColumn;
        private System.Data.DataColumn _BirthCityColumn;
        private System.Data.DataColumn _BirthProvinceColumn;
        private System.Data.DataColumn _IntermediaryFiscalCodeColumn;
        private System.Data.DataColumn _CAFNumberColumn;
        private System.Data.DataColumn _CommitmentTypeColumn;
        private System.Data.DataColumn _CommitmentDateColumn;
        private System.Data.DataColumn _CompanyCodeColumn;
        private System.Data.DataColumn _PreserveFileColumn;
        private System.Data.DataColumn _ReportGenerationDateColumn;
        private System.Data.DataColumn _VATYearColumn;
        private System.Data.DataColumn _ReferenceYearColumn;
        private System.Data.DataColumn _SendingTypeColumn;
        private System.Data.DataColumn _FileGenerationDateColumn;
        private System.Data.DataColumn _SupplyProgrColumn;
        private System.Data.DataColumn _CorporateCommunicationColumn;
        private System.Data.DataColumn _FiscalAddressCityColumn;
        private System.Data.DataColumn _CreationTypeColumn;
        private System.Data.DataColumn _AtecoCodeColumn;
        private System.Data.DataColumn _ProtocolNumberColumn;
        private System.Data.DataColumn _CompanyNameColumn;
        private System.Data.DataColumn _MadeDateColumn;
        private System.Data.DataColumn _MadeUserColumn;
        private System.Data.DataColumn _UpdateDateColumn;
        private System.Data.DataColumn _UpdateUserColumn;
        private System.Data.DataColumn _ProtocolDocNumberColumn;
        private System.Data.DataColumn _VersionColumn;
        private System.Data.DataColumn _Company_PhysicalPersonColumn;
        private System.Data.DataColumn _Company_SourceApplTypeColumn;
        #endregion

        #region Constructors
        /// <summary>
        /// Passes the fixed table name C3FileDataHead to the base class. CreateInstance uses this
        /// constructor, so any copy made by the base DataTable machinery gets the same name.
        /// </summary>
        public C3FileDataHeadDataTable() : 
                base("C3FileDataHead") {
        }
        
        /// <summary>
        /// Hands an existing DataTable to the base constructor. What is taken from that table is
        /// decided entirely by EntityDataTable.
        /// </summary>
        protected internal C3FileDataHeadDataTable(DataTable table) : 
                base(table) {
        }
        
        /// <summary>
        /// Serialization constructor for the ISerializable pattern. It forwards the stored state to
        /// the base class, which rebuilds the table from it.
        /// </summary>
        protected internal C3FileDataHeadDataTable(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
        }

        /// <summary>
        /// Uses the same table name as the parameterless constructor. The doInitClass flag is
        /// passed through unchanged, and the base class decides whether InitClass runs.
        /// </summary>
        public C3FileDataHeadDataTable(bool doInitClass) :
        base("C3FileDataHead", doInitClass) {
        }
        #endregion
        
        #region Properties
        /// <summary>
        /// Returns the row at the given zero-based position in Rows, cast to the typed row. The
        /// cast holds because NewRowFromBuilder creates every row as a C3FileDataHeadRow. A
        /// position outside Rows makes the underlying collection throw before the cast is reached.
        /// </summary>
        public C3FileDataHeadRow this[int rowNumber] {
            get {
                return ((C3FileDataHeadRow)(this.Rows[rowNumber]));
            }
        }
        #endregion

        /// <summary>
        /// Casts the framework's current entity data set to C3FileCommunicationDataSet. A null
        /// value passes through the cast as null, while a data set of another type makes the cast
        /// throw InvalidCastException.
        /// </summary>
        public C3FileCommunicationDataSet ActualDataSet {
            get {
                return (C3FileCommunicationDataSet)this.CurrentEntityDataSet;
            }
        }
        #region ColumnsProperties  
        /// <summary>
        /// Each column property returns the cached field as it stands. The result is null before
        /// AddBoundColumns or InitVars has run, after NullVars, and after InitVars if the named
        /// column is missing.
        /// </summary>
        public System.Data.DataColumn FiscalCodeColumn {
            get {
                return this._FiscalCodeColumn;
            }
        }
        
        public System.Data.DataColumn VATRegNoColumn {
            get {
                return this._VATRegNoColumn;
            }
        }
        
        public System.Data.DataColumn AtecoCodeTypeColumn {
            get {
                return this._AtecoCodeTypeColumn;
            }
        }
        
        public System.Data.DataColumn FiscalAddressProvinceColumn {
            get {
                return this._FiscalAddressProvinceColumn;
            }
        }
        
        public System.Data.DataColumn FamilyNameColumn {
            get {
                return this._FamilyNameColumn;
            }
        }
        
        public System.Data.DataColumn FirstNameColumn {
            get {
                return this._FirstNameColumn;
            }
        }
        
        public System.Data.DataColumn BirthSexColumn {
            get {
                return this._BirthSexColumn;
            }
        }
        
        public System.Data.DataColumn BirthDateColumn {
            get {
                return this._BirthDateColumn;
            }
        }
        
        public System.Data.DataColumn BirthCityColumn {
            get {
                return this._BirthCityColumn;
            }
        }
        
        public System.Data.DataColumn BirthProvinceColumn {
            get {
                return this._BirthProvinceColumn;
            }
        }
        
        public System.Data.DataColumn IntermediaryFiscalCodeColumn {
            get {
                return this._IntermediaryFiscalCodeColumn;
            }
        }
        
        public System.Data.DataColumn CAFNumberColumn {
            get {
                return this._CAFNumberColumn;
            }
        }
        
        public System.Data.DataColumn CommitmentTypeColumn {
            get {
                return this._CommitmentTypeColumn;
            }
        }
        
        public System.Data.DataColumn CommitmentDateColumn {
            get {
                return this._CommitmentDateColumn;
            }
        }
        
        public System.Data.DataColumn CompanyCodeColumn {
            get {
                return this._CompanyCodeColumn;
            }
        }
        
        public System.Data.DataColumn PreserveFileColumn {
            get {
                return this._PreserveFileColumn;
            }
        }
        
        public System.Data.DataColumn ReportGenerationDateColumn {
            get {
                return this._ReportGenerationDateColumn;
            }
        }
        
        public System.Data.DataColumn VATYearColumn {
            get {
                return this._VATYearColumn;
            }
        }
        
        public System.Data.DataColumn ReferenceYearColumn {
            get {
                return this._ReferenceYearColumn;
            }
        }
        
        public System.Data.DataColumn SendingTypeColumn {
            get {
                return this._SendingTypeColumn;
            }
        }
        
        public System.Data.DataColumn FileGenerationDateColumn {
            get {
                return this._FileGenerationDateColumn;
            }
        }
        
        public System.Data.DataColumn SupplyProgrColumn {
            get {
                return this._SupplyProgrColumn;
            }
        }
        
        public System.Data.DataColumn CorporateCommunicationColumn {
            get {
                return this._CorporateCommunicationColumn;
            }
        }
        
        public System.Data.DataColumn FiscalAddressCityColumn {
            get {
                return this._FiscalAddressCityColumn;
            }
        }
        
        public System.Data.DataColumn CreationTypeColumn {
            get {
                return this._CreationTypeColumn;
            }
        }
        
        public System.Data.DataColumn AtecoCodeColumn {
            get {
                return this._AtecoCodeColumn;
            }
        }
        
        public System.Data.DataColumn ProtocolNumberColumn {
            get {
                return this._ProtocolNumberColumn;
            }
        }
        
        public System.Data.DataColumn CompanyNameColumn {
            get {
                return this._CompanyNameColumn;
            }
        }
        
        public System.Data.DataColumn MadeDateColumn {
            get {
                return this._MadeDateColumn;
            }
        }
        
        public System.Data.DataColumn MadeUserColumn {
            get {
                return this._MadeUserColumn;
            }
        }
        
        public System.Data.DataColumn UpdateDateColumn {
            get {
                return this._UpdateDateColumn;
            }
        }
        
        public System.Data.DataColumn UpdateUserColumn {
            get {
                return this._UpdateUserColumn;
            }
        }
        
        public System.Data.DataColumn ProtocolDocNumberColumn {
            get {
                return this._ProtocolDocNumberColumn;
            }
        }
        
        public System.Data.DataColumn VersionColumn {
            get {
                return this._VersionColumn;
            }
        }
        
        /// <summary>
        /// Like its neighbours, this returns the cached field, which AddBoundColumns creates as a
        /// bool column with a default set in ConfigureColumns.
        /// </summary>
        public System.Data.DataColumn Company_PhysicalPersonColumn {
            get {
                return this._Company_PhysicalPersonColumn;
            }
        }
        
        /// <summary>
        /// Returns the cached int column whose default, set in ConfigureColumns, is the C3File
        /// member of the shared SourceApplType enumeration converted to int.
        /// </summary>
        public System.Data.DataColumn Company_SourceApplTypeColumn {
            get {
                return this._Company_SourceApplTypeColumn;
            }
        }
        #endregion
        
        #region Events
        /// <summary>
        /// These typed events are raised by the overrides near the end of the class, always after
        /// the base class has handled the same change. Handlers get the row already cast to
        /// C3FileDataHeadRow together with the original DataRowAction.
        /// </summary>
        public event C3FileDataHeadRowChangeEventHandler C3FileDataHeadRowChanging;

        public event C3FileDataHeadRowChangeEventHandler C3FileDataHeadRowChanged;

        public event C3FileDataHeadRowChangeEventHandler C3FileDataHeadRowDeleting;

        public event C3FileDataHeadRowChangeEventHandler C3FileDataHeadRowDeleted;

        /// <summary>
        /// These column events are raised from FireColumnChanging and FireColumnChanged. The event
        /// arguments are cast to C3FileDataHeadColumnChangeEventArgs, so the base class must supply
        /// arguments of that type.
        /// </summary>
        public event C3FileDataHeadColumnChangeEventHandler C3FileDataHeadColumnChanging;

        public event C3FileDataHeadColumnChangeEventHandler C3FileDataHeadColumnChanged;
        #endregion

        #region Base Methods
        /// <summary>
        /// The DataTable machinery calls this when it needs a fresh table of the same type, for
        /// example while cloning. The new table comes from the parameterless constructor, so it
        /// carries the same table name.
        /// </summary>
        protected override DataTable CreateInstance() {
			return new C3FileDataHeadDataTable();
        }

        /// <summary>
        /// Tells the DataTable machinery which row class this table uses, matching the type that
        /// NewRowFromBuilder creates.
        /// </summary>
        protected override Type GetRowType() {
			return typeof(C3FileDataHeadRow);
        }

        /// <summary>
        /// Lets the base class set up its own keys first, then names SupplyProgr as the single
        /// primary-key column. InitClass calls this last, so the column already exists when it is
        /// named here.
        /// </summary>
        public override void InitKeys() {
            base.InitKeys();
            // The key is passed by column name rather than through _SupplyProgrColumn, so the
            // lookup happens in the base class against the current Columns collection.
            base.SetPrimaryKeys(new string[] { "SupplyProgr" });
        }

        /// <summary>
        /// Rebinds every cached field to a column that already exists, by name, without creating
        /// any column. The string indexer of DataColumnCollection returns null for an unknown name.
        /// A table built from other metadata can therefore leave some fields null, and
        /// ConfigureColumns and callers of the column properties must expect that.
        /// </summary>
        public override void InitVars() {
            this._FiscalCodeColumn = base.Columns["FiscalCode"];
            this._VATRegNoColumn = base.Columns["VATRegNo"];
            this._AtecoCodeTypeColumn = base.Columns["AtecoCodeType"];
            this._FiscalAddressProvinceColumn = base.Columns["FiscalAddressProvince"];
            this._FamilyNameColumn = base.Columns["FamilyName"];
            this._FirstNameColumn = base.Columns["FirstName"];
            this._BirthSexColumn = base.Columns["BirthSex"];
            this._BirthDateColumn = base.Columns["BirthDate"];
            this._BirthCityColumn = base.Columns["BirthCity"];
            this._BirthProvinceColumn = base.Columns["BirthProvince"];
            this._IntermediaryFiscalCodeColumn = base.Columns["IntermediaryFiscalCode"];
            this._CAFNumberColumn = base.Columns["CAFNumber"];
            this._CommitmentTypeColumn = base.Columns["CommitmentType"];
            this._CommitmentDateColumn = base.Columns["CommitmentDate"];
            this._CompanyCodeColumn = base.Columns["CompanyCode"];
            this._PreserveFileColumn = base.Columns["PreserveFile"];
            this._ReportGenerationDateColumn = base.Columns["ReportGenerationDate"];
            this._VATYearColumn = base.Columns["VATYear"];
            this._ReferenceYearColumn = base.Columns["ReferenceYear"];
            this._SendingTypeColumn = base.Columns["SendingType"];
            this._FileGenerationDateColumn = base.Columns["FileGenerationDate"];
            // SupplyProgr is the primary-key column named in InitKeys. If it is absent here,
            // _SupplyProgrColumn stays null and SupplyProgrColumn returns null.
            this._SupplyProgrColumn = base.Columns["SupplyProgr"];
            this._CorporateCommunicationColumn = base.Columns["CorporateCommunication"];
            this._FiscalAddressCityColumn = base.Columns["FiscalAddressCity"];
            this._CreationTypeColumn = base.Columns["CreationType"];
            this._AtecoCodeColumn = base.Columns["AtecoCode"];
            this._ProtocolNumberColumn = base.Columns["ProtocolNumber"];
            this._CompanyNameColumn = base.Columns["CompanyName"];
            this._MadeDateColumn = base.Columns["MadeDate"];
            this._MadeUserColumn = base.Columns["MadeUser"];
            this._UpdateDateColumn = base.Columns["UpdateDate"];
            this._UpdateUserColumn = base.Columns["UpdateUser"];
            this._ProtocolDocNumberColumn = base.Columns["ProtocolDocNumber"];
            this._VersionColumn = base.Columns["Version"];
            this._Company_PhysicalPersonColumn = base.Columns["Company_PhysicalPerson"];
            this._Company_SourceApplTypeColumn = base.Columns["Company_SourceApplType"];
        }

        /// <summary>
        /// Clears all 36 cached fields without removing any column from Columns. The columns can
        /// still be reached by name, and InitVars can bind the fields to them again.
        /// </summary>
        public override void NullVars() {
            this._FiscalCodeColumn = null;
            this._VATRegNoColumn = null;
            this._AtecoCodeTypeColumn = null;
            this._FiscalAddressProvinceColumn = null;
            this._FamilyNameColumn = null;
            this._FirstNameColumn = null;
            this._BirthSexColumn = null;
            this._BirthDateColumn = null;
            this._BirthCityColumn = null;
            this._BirthProvinceColumn = null;
            this._IntermediaryFiscalCodeColumn = null;
            this._CAFNumberColumn = null;
            this._CommitmentTypeColumn = null;
            this._CommitmentDateColumn = null;
            this._CompanyCodeColumn = null;
            this._PreserveFileColumn = null;
            this._ReportGenerationDateColumn = null;
            this._VATYearColumn = null;
            this._ReferenceYearColumn = null;
            this._SendingTypeColumn = null;
            this._FileGenerationDateColumn = null;
            this._SupplyProgrColumn = null;
            this._CorporateCommunicationColumn = null;
            this._FiscalAddressCityColumn = null;
            this._CreationTypeColumn = null;
            this._AtecoCodeColumn = null;
            this._ProtocolNumberColumn = null;
            this._CompanyNameColumn = null;
            this._MadeDateColumn = null;
            this._MadeUserColumn = null;
            this._UpdateDateColumn = null;
            this._UpdateUserColumn = null;
            this._ProtocolDocNumberColumn = null;
            this._VersionColumn = null;
            this._Company_PhysicalPersonColumn = null;
            this._Company_SourceApplTypeColumn = null;
        }

        /// <summary>
        /// The order matters. Columns must exist and their fields must be set before
        /// ConfigureColumns can set properties on them. InitKeys comes last because it names
        /// SupplyProgr, which only exists once AddBoundColumns has run. AddUnboundColumns is empty
        /// in this class, so only bound columns are created.
        /// </summary>
        public override void InitClass() {
            this.AddUnboundColumns();
            this.AddBoundColumns();
            this.ConfigureColumns();
            // Called after ConfigureColumns, so the nullability and defaults set there are in
            // place before the key is declared.
            this.InitKeys();
        }

        /// <summary>
        /// Provides the configuration of the columns properties.
        /// </summary>
        public override void ConfigureColumns() {
            // Every block in this method is guarded the same way, so a column whose field is null,
            // for example after InitVars found no match, is skipped without error. Every column is
            // made nullable. Captions are the display text shown to users.
            if ((this._FiscalCodeColumn != null)) {
                this._FiscalCodeColumn.AllowDBNull = true;
                this._FiscalCodeColumn.Caption = "Codice fiscale";
                this._FiscalCodeColumn.DefaultValue = ((object)(null));
                // MaxLength only constrains string columns. For example, assigning a 17-character
                // value to FiscalCode, whose limit is 16, is rejected by ADO.NET when it is set.
                this._FiscalCodeColumn.MaxLength = 16;
            }
            if ((this._VATRegNoColumn != null)) {
                this._VATRegNoColumn.AllowDBNull = true;
                this._VATRegNoColumn.Caption = "Partita iva";
                this._VATRegNoColumn.DefaultValue = ((object)(null));
                this._VATRegNoColumn.MaxLength = 11;
            }
            if ((this._AtecoCodeTypeColumn != null)) {
                this._AtecoCodeTypeColumn.AllowDBNull = true;
                this._AtecoCodeTypeColumn.Caption = "Tipo codifica codice attività";
                // AtecoCodeType is stored as an int column, so the enum member is converted to its
                // integer value before it becomes the default. A new row gets that number, not the
                // enum value.
                this._AtecoCodeTypeColumn.DefaultValue = Convert.ToInt32(Enumerations.AtecoCodeType.Codice_attività_non_presente);
            }
            if ((this._FiscalAddressProvinceColumn != null)) {
                this._FiscalAddressProvinceColumn.AllowDBNull = true;
                this._FiscalAddressProvinceColumn.Caption = "Provincia domicilio fiscale";
                this._FiscalAddressProvinceColumn.DefaultValue = ((object)(null));
                this._FiscalAddressProvinceColumn.MaxLength = 2;
            }
            if ((this._FamilyNameColumn != null)) {
                this._FamilyNameColumn.AllowDBNull = true;
                this._FamilyNameColumn.Caption = "Cognome";
                this._FamilyNameColumn.DefaultValue = ((object)(null));
                this._FamilyNameColumn.MaxLength = 24;
            }
            if ((this._FirstNameColumn != null)) {
                this._FirstNameColumn.AllowDBNull = true;
                this._FirstNameColumn.Caption = "Nome";
                this._FirstNameColumn.DefaultValue = ((object)(null));
                this._FirstNameColumn.MaxLength = 20;
            }
            // BirthSex is an int column that gets no DefaultValue here and no MaxLength. A new row
            // therefore starts with the DataColumn default, DBNull.
            if ((this._BirthSexColumn != null)) {
                this._BirthSexColumn.AllowDBNull = true;
                this._BirthSexColumn.Caption = "Sesso";
            }
            if ((this._BirthDateColumn != null)) {
                this._BirthDateColumn.AllowDBNull = true;
                this._BirthDateColumn.Caption = "Data di nascita";
                this._BirthDateColumn.DefaultValue = ((object)(null));
            }
            if ((this._BirthCityColumn != null)) {
                this._BirthCityColumn.AllowDBNull = true;
                this._BirthCityColumn.Caption = "Comune o stato estero di nascita";
                this._BirthCityColumn.DefaultValue = ((object)(null));
                this._BirthCityColumn.MaxLength = 40;
            }
            if ((this._BirthProvinceColumn != null)) {
                this._BirthProvinceColumn.AllowDBNull = true;
                this._BirthProvinceColumn.Caption = "Provincia di nascita";
                this._BirthProvinceColumn.DefaultValue = ((object)(null));
                this._BirthProvinceColumn.MaxLength = 2;
            }
            if ((this._IntermediaryFiscalCodeColumn != null)) {
                this._IntermediaryFiscalCodeColumn.AllowDBNull = true;
                this._IntermediaryFiscalCodeColumn.Caption = "Cod. fiscale intermediario";
                this._IntermediaryFiscalCodeColumn.DefaultValue = ((object)(null));
                this._IntermediaryFiscalCodeColumn.MaxLength = 16;
            }
            // CAFNumber is created as an int column, so no MaxLength is set, as it would not apply
            // to a non-string type.
            if ((this._CAFNumberColumn != null)) {
                this._CAFNumberColumn.AllowDBNull = true;
                this._CAFNumberColumn.Caption = "N. iscrizione CAF";
                this._CAFNumberColumn.DefaultValue = ((object)(null));
            }
            // CommitmentType, like BirthSex, gets only nullability and a caption, so new rows
            // start with DBNull in this column.
            if ((this._CommitmentTypeColumn != null)) {
                this._CommitmentTypeColumn.AllowDBNull = true;
                this._CommitmentTypeColumn.Caption = "Impegno a trasmettere";
            }
            if ((this._CommitmentDateColumn != null)) {
                this._CommitmentDateColumn.AllowDBNull = true;
                this._CommitmentDateColumn.Caption = "Data dell'impegno";
                this._CommitmentDateColumn.DefaultValue = ((object)(null));
            }
            if ((this._CompanyCodeColumn != null)) {
                this._CompanyCodeColumn.AllowDBNull = true;
                this._CompanyCodeColumn.Caption = "Codice azienda";
                this._CompanyCodeColumn.DefaultValue = ((object)(null));
                this._CompanyCodeColumn.MaxLength = 10;
            }
            if ((this._PreserveFileColumn != null)) {
                this._PreserveFileColumn.AllowDBNull = true;
                this._PreserveFileColumn.Caption = "Mantieni dati";
                // PreserveFile is a bool column whose default is whatever AlrilixBool.Parse
                // returns for the text False. CorporateCommunication and Company_PhysicalPerson
                // use the same call.
                this._PreserveFileColumn.DefaultValue = AlrilixBool.Parse("False");
            }
            if ((this._ReportGenerationDateColumn != null)) {
                this._ReportGenerationDateColumn.AllowDBNull = true;
                this._ReportGenerationDateColumn.Caption = "Data di stampa modello";
                this._ReportGenerationDateColumn.DefaultValue = ((object)(null));
            }
            if ((this._VATYearColumn != null)) {
                this._VATYearColumn.AllowDBNull = true;
                this._VATYearColumn.Caption = "Anno";
                this._VATYearColumn.DefaultValue = ((object)(null));
            }
            if ((this._ReferenceYearColumn != null)) {
                this._ReferenceYearColumn.AllowDBNull = true;
                this._ReferenceYearColumn.Caption = "Anno di riferimento";
                this._ReferenceYearColumn.DefaultValue = ((object)(null));
            }
            if ((this._SendingTypeColumn != null)) {
                this._SendingTypeColumn.AllowDBNull = true;
                this._SendingTypeColumn.Caption = "Tipologia di invio";
                // The SendingType default is the Invio_ordinario member converted to int, matching
                // the int column created in AddBoundColumns.
                this._SendingTypeColumn.DefaultValue = Convert.ToInt32(Enumerations.SendingType.Invio_ordinario);
            }
            if ((this._FileGenerationDateColumn != null)) {
                this._FileGenerationDateColumn.AllowDBNull = true;
                this._FileGenerationDateColumn.Caption = "Data gen. file";
                this._FileGenerationDateColumn.DefaultValue = ((object)(null));
            }
            // SupplyProgr is marked nullable here even though InitKeys later names it as the
            // primary key. Any stricter rule on the key is left to SetPrimaryKeys in the base
            // class.
            if ((this._SupplyProgrColumn != null)) {
                this._SupplyProgrColumn.AllowDBNull = true;
                this._SupplyProgrColumn.Caption = "Num. fornitura";
                this._SupplyProgrColumn.DefaultValue = ((object)(null));
            }
            if ((this._CorporateCommunicationColumn != null)) {
                this._CorporateCommunicationColumn.AllowDBNull = true;
                this._CorporateCommunicationColumn.Caption = "Comunicazione riferita anche ad altra società incorporata";
                this._CorporateCommunicationColumn.DefaultValue = AlrilixBool.Parse("False");
            }
            if ((this._FiscalAddressCityColumn != null)) {
                this._FiscalAddressCityColumn.AllowDBNull = true;
                this._FiscalAddressCityColumn.Caption = "Comune domicilio fiscale";
                this._FiscalAddressCityColumn.DefaultValue = ((object)(null));
                this._FiscalAddressCityColumn.MaxLength = 40;
            }
            if ((this._CreationTypeColumn != null)) {
                this._CreationTypeColumn.AllowDBNull = true;
                this._CreationTypeColumn.Caption = "Creazione";
                // CreationType defaults to the integer value of the Utente member of
                // VATFileCreationType.
                this._CreationTypeColumn.DefaultValue = Convert.ToInt32(Enumerations.VATFileCreationType.Utente);
            }
            if ((this._AtecoCodeColumn != null)) {
                this._AtecoCodeColumn.AllowDBNull = true;
                this._AtecoCodeColumn.Caption = "Codice attività";
                this._AtecoCodeColumn.DefaultValue = ((object)(null));
                this._AtecoCodeColumn.MaxLength = 6;
            }
            if ((this._ProtocolNumberColumn != null)) {
                this._ProtocolNumberColumn.AllowDBNull = true;
                this._ProtocolNumberColumn.Caption = "Protocollo telematico da sostituire o annullare";
                this._ProtocolNumberColumn.DefaultValue = ((object)(null));
                // ProtocolNumber holds at most 17 characters, and ProtocolDocNumber below at most
                // 6.
                this._ProtocolNumberColumn.MaxLength = 17;
            }
            if ((this._CompanyNameColumn != null)) {
                this._CompanyNameColumn.AllowDBNull = true;
                this._CompanyNameColumn.Caption = "Denominazione";
                this._CompanyNameColumn.DefaultValue = ((object)(null));
                this._CompanyNameColumn.MaxLength = 60;
            }
            if ((this._MadeDateColumn != null)) {
                this._MadeDateColumn.AllowDBNull = true;
                this._MadeDateColumn.Caption = "Data di creazione";
                this._MadeDateColumn.DefaultValue = ((object)(null));
            }
            if ((this._MadeUserColumn != null)) {
                this._MadeUserColumn.AllowDBNull = true;
                this._MadeUserColumn.Caption = "Utente di creazione";
                this._MadeUserColumn.DefaultValue = ((object)(null));
            }
            if ((this._UpdateDateColumn != null)) {
                this._UpdateDateColumn.AllowDBNull = true;
                this._UpdateDateColumn.Caption = "Data di modifica";
                this._UpdateDateColumn.DefaultValue = ((object)(null));
            }
            if ((this._UpdateUserColumn != null)) {
                this._UpdateUserColumn.AllowDBNull = true;
                this._UpdateUserColumn.Caption = "Utente di modifica";
                this._UpdateUserColumn.DefaultValue = ((object)(null));
            }
            if ((this._ProtocolDocNumberColumn != null)) {
                this._ProtocolDocNumberColumn.AllowDBNull = true;
                this._ProtocolDocNumberColumn.Caption = "Protocollo documento";
                this._ProtocolDocNumberColumn.DefaultValue = ((object)(null));
                this._ProtocolDocNumberColumn.MaxLength = 6;
            }
            if ((this._Company_PhysicalPersonColumn != null)) {
                this._Company_PhysicalPersonColumn.AllowDBNull = true;
                this._Company_PhysicalPersonColumn.Caption = "Persona fisica";
                this._Company_PhysicalPersonColumn.DefaultValue = AlrilixBool.Parse("False");
            }
            if ((this._Company_SourceApplTypeColumn != null)) {
                this._Company_SourceApplTypeColumn.AllowDBNull = true;
                this._Company_SourceApplTypeColumn.Caption = "Applicazione di provenienza";
                // This enum comes from SharedObjects.Enumerations rather than the Enumerations
                // type used by the other enum defaults in this method. Its C3File member, as an
                // int, is the default source-application value.
                this._Company_SourceApplTypeColumn.DefaultValue = Convert.ToInt32(SharedObjects.Enumerations.SourceApplType.C3File);
            }
            // Version is configured last, after the two Company_ columns, although it was declared
            // and added before them. Only its nullability and an explicit null default are set,
            // and its caption is set to null.
            if ((this._VersionColumn != null)) {
                this._VersionColumn.AllowDBNull = true;
                this._VersionColumn.Caption = null;
                this._VersionColumn.DefaultValue = ((object)(null));
            }
        }

        /// <summary>
        /// Adds the unbound columns.
        /// </summary>
        public override void AddUnboundColumns() {
        }

        /// <summary>
        /// Adds the bound columns.
        /// </summary>
        public override void AddBoundColumns() {
            // Creates each column with its name, CLR type and no expression, mapped as an XML
            // element. It adds each column to Columns immediately after assigning its field, so
            // the field and the collection stay paired. Column names here must match the names
            // used in InitVars, InitKeys and the row class, since those look columns up by name.
            // Calling this a second time on the same table would try to add columns whose names
            // already exist, which DataColumnCollection rejects.
            this._FiscalCodeColumn = new System.Data.DataColumn("FiscalCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._FiscalCodeColumn);
            this._VATRegNoColumn = new System.Data.DataColumn("VATRegNo", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._VATRegNoColumn);
            this._AtecoCodeTypeColumn = new System.Data.DataColumn("AtecoCodeType", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._AtecoCodeTypeColumn);
            this._FiscalAddressProvinceColumn = new System.Data.DataColumn("FiscalAddressProvince", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._FiscalAddressProvinceColumn);
            this._FamilyNameColumn = new System.Data.DataColumn("FamilyName", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._FamilyNameColumn);
            this._FirstNameColumn = new System.Data.DataColumn("FirstName", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._FirstNameColumn);
            this._BirthSexColumn = new System.Data.DataColumn("BirthSex", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._BirthSexColumn);
            // Date columns such as BirthDate, CommitmentDate and the generation, creation and
            // update dates are typed System.DateTime. ConfigureColumns gives none of them a
            // MaxLength.
            this._BirthDateColumn = new System.Data.DataColumn("BirthDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(this._BirthDateColumn);
            this._BirthCityColumn = new System.Data.DataColumn("BirthCity", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._BirthCityColumn);
            this._BirthProvinceColumn = new System.Data.DataColumn("BirthProvince", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._BirthProvinceColumn);
            this._IntermediaryFiscalCodeColumn = new System.Data.DataColumn("IntermediaryFiscalCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._IntermediaryFiscalCodeColumn);
            this._CAFNumberColumn = new System.Data.DataColumn("CAFNumber", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CAFNumberColumn);
            this._CommitmentTypeColumn = new System.Data.DataColumn("CommitmentType", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CommitmentTypeColumn);
            this._CommitmentDateColumn = new System.Data.DataColumn("CommitmentDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CommitmentDateColumn);
            this._CompanyCodeColumn = new System.Data.DataColumn("CompanyCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CompanyCodeColumn);
            this._PreserveFileColumn = new System.Data.DataColumn("PreserveFile", typeof(bool), null, System.Data.MappingType.Element);
            base.Columns.Add(this._PreserveFileColumn);
            this._ReportGenerationDateColumn = new System.Data.DataColumn("ReportGenerationDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(this._ReportGenerationDateColumn);
            this._VATYearColumn = new System.Data.DataColumn("VATYear", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._VATYearColumn);
            this._ReferenceYearColumn = new System.Data.DataColumn("ReferenceYear", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._ReferenceYearColumn);
            this._SendingTypeColumn = new System.Data.DataColumn("SendingType", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._SendingTypeColumn);
            this._FileGenerationDateColumn = new System.Data.DataColumn("FileGenerationDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(this._FileGenerationDateColumn);
            this._SupplyProgrColumn = new System.Data.DataColumn("SupplyProgr", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._SupplyProgrColumn);
            this._CorporateCommunicationColumn = new System.Data.DataColumn("CorporateCommunication", typeof(bool), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CorporateCommunicationColumn);
            this._FiscalAddressCityColumn = new System.Data.DataColumn("FiscalAddressCity", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._FiscalAddressCityColumn);
            this._CreationTypeColumn = new System.Data.DataColumn("CreationType", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CreationTypeColumn);
            this._AtecoCodeColumn = new System.Data.DataColumn("AtecoCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._AtecoCodeColumn);
            this._ProtocolNumberColumn = new System.Data.DataColumn("ProtocolNumber", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._ProtocolNumberColumn);
            this._CompanyNameColumn = new System.Data.DataColumn("CompanyName", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CompanyNameColumn);
            this._MadeDateColumn = new System.Data.DataColumn("MadeDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(this._MadeDateColumn);
            // MadeUser and UpdateUser are int columns, while the matching MadeDate and UpdateDate
            // are DateTime.
            this._MadeUserColumn = new System.Data.DataColumn("MadeUser", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._MadeUserColumn);
            this._UpdateDateColumn = new System.Data.DataColumn("UpdateDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(this._UpdateDateColumn);
            this._UpdateUserColumn = new System.Data.DataColumn("UpdateUser", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._UpdateUserColumn);
            this._ProtocolDocNumberColumn = new System.Data.DataColumn("ProtocolDocNumber", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._ProtocolDocNumberColumn);
            // Version is the only byte array column. It is an ordinary element column with no
            // expression, like the rest.
            this._VersionColumn = new System.Data.DataColumn("Version", typeof(byte[]), null, System.Data.MappingType.Element);
            base.Columns.Add(this._VersionColumn);
            this._Company_PhysicalPersonColumn = new System.Data.DataColumn("Company_PhysicalPerson", typeof(bool), null, System.Data.MappingType.Element);
            base.Columns.Add(this._Company_PhysicalPersonColumn);
            this._Company_SourceApplTypeColumn = new System.Data.DataColumn("Company_SourceApplType", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._Company_SourceApplTypeColumn);
        }
        #endregion
        
        #region SchemaProvider
        /// <summary>
        /// Named by the XmlSchemaProvider attribute, so XmlSerializer calls this to describe the
        /// table type. It adds the owning data set's schema to the schema set it is given. It then
        /// returns a complex type made of a sequence of schema and diffgram content, plus two fixed
        /// attributes that identify the data set namespace and the table name.
        /// </summary>
        public static XmlSchemaComplexType GetC3FileDataHeadDataTableSchema(XmlSchemaSet xs) {
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            // A new C3FileCommunicationDataSet is created on every call, only to obtain its schema
            // and its Namespace value for the attribute below.
            C3FileCommunicationDataSet ds = new C3FileCommunicationDataSet();
            xs.Add(ds.GetAlrilixSchemaSerializable());
            // The first wildcard accepts zero or more elements from the XML Schema namespace with
            // lax validation, which leaves room for an inline schema ahead of the data.
            XmlSchemaAny any1 = new XmlSchemaAny();
            any1.Namespace = "http://www.w3.org/2001/XMLSchema";
            any1.MinOccurs = new decimal(0);
            any1.MaxOccurs = decimal.MaxValue;
            any1.ProcessContents = XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any1);
            // The second wildcard requires at least one element from the diffgram namespace, also
            // validated laxly. That is where the row data travels.
            XmlSchemaAny any2 = new XmlSchemaAny();
            any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
            any2.MinOccurs = new decimal(1);
            any2.ProcessContents = XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any2);
            // Fixing the namespace attribute to the data set's namespace, and tableTypeName to
            // C3FileDataHead, ties serialized XML to this exact table.
            XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
            attribute1.Name = "namespace";
            attribute1.FixedValue = ds.Namespace;
            type.Attributes.Add(attribute1);
            XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
            attribute2.Name = "tableTypeName";
            attribute2.FixedValue = "C3FileDataHead";
            type.Attributes.Add(attribute2);
            type.Particle = sequence;
            return type;
        }
        #endregion

        #region Row Methods
        /// <summary>
        /// NewRow builds its row through NewRowFromBuilder, so the cast to C3FileDataHeadRow holds.
        /// The row gets the column defaults but stays detached until it is passed to
        /// AddC3FileDataHeadRow.
        /// </summary>
        public C3FileDataHeadRow NewC3FileDataHeadRow() {
            return ((C3FileDataHeadRow)(this.NewRow()));
        }
        
        /// <summary>
        /// The DataTable machinery calls this for every new row. Returning the typed row here is
        /// what makes the casts in the indexer and the event overrides valid.
        /// </summary>
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new C3FileDataHeadRow(builder);
        }
        
        /// <summary>
        /// Attaches the row through Rows.Add, which runs the table's constraints and raises the
        /// row-change events below. ADO.NET rejects a row that already belongs to a table.
        /// </summary>
        public void AddC3FileDataHeadRow(C3FileDataHeadRow row) {
            this.Rows.Add(row);
        }
        
        /// <summary>
        /// Rows.Remove takes the row out of the collection entirely instead of marking it Deleted,
        /// so no deleted-state row remains in the table afterwards.
        /// </summary>
        public void RemoveC3FileDataHeadRow(C3FileDataHeadRow row) {
            this.Rows.Remove(row);
        }
        #endregion

        #region Events
        /// <summary>
        /// The base handler runs first, and the typed event is raised only when at least one
        /// handler is attached. The row is cast to C3FileDataHeadRow, and the action is passed
        /// through unchanged.
        /// </summary>
        protected override void OnRowChanging(DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.C3FileDataHeadRowChanging != null)) {
                this.C3FileDataHeadRowChanging(this, new C3FileDataHeadRowChangeEventArgs(((C3FileDataHeadRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Same pattern as OnRowChanging, after the change has been applied: base processing first,
        /// then the typed Changed event with the cast row.
        /// </summary>
        protected override void OnRowChanged(DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.C3FileDataHeadRowChanged != null)) {
                this.C3FileDataHeadRowChanged(this, new C3FileDataHeadRowChangeEventArgs(((C3FileDataHeadRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Raised before a row is deleted, with the row still readable. The base handler runs
        /// before the typed Deleting event.
        /// </summary>
        protected override void OnRowDeleting(DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.C3FileDataHeadRowDeleting != null)) {
                this.C3FileDataHeadRowDeleting(this, new C3FileDataHeadRowChangeEventArgs(((C3FileDataHeadRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Raised after deletion. Handlers receive the row object, now in a deleted state, cast to
        /// the typed row.
        /// </summary>
        protected override void OnRowDeleted(DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.C3FileDataHeadRowDeleted != null)) {
                this.C3FileDataHeadRowDeleted(this, new C3FileDataHeadRowChangeEventArgs(((C3FileDataHeadRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        /// Overrides the framework's column-change hook rather than DataTable.OnColumnChanging. The
        /// base hook runs first, then the arguments are passed on after a direct cast, which throws
        /// if they are not C3FileDataHeadColumnChangeEventArgs.
        /// </summary>
        protected override void FireColumnChanging(AlrilixDataColumnChangeEventArgs e) {
            base.FireColumnChanging(e);
            if ((this.C3FileDataHeadColumnChanging != null)) {
                this.C3FileDataHeadColumnChanging(this, ((C3FileDataHeadColumnChangeEventArgs)(e)));
            }
        }

        /// <summary>
        /// Mirrors FireColumnChanging for the after-change notification, with the same cast of the
        /// arguments and the same base-first order.
        /// </summary>
        protected override void FireColumnChanged(AlrilixDataColumnChangeEventArgs e) {
            base.FireColumnChanged(e);
            if ((this.C3FileDataHeadColumnChanged != null)) {
                this.C3FileDataHeadColumnChanged(this, ((C3FileDataHeadColumnChangeEventArgs)(e)));
            }
        }
        #endregion
    }
}
