/*
 * Defines a strongly typed DataTable named "SPFileHead" with 48 typed columns. Each column is
 * cached in a field and SupplyProgr is the key column. InitClass builds the table in a fixed
 * order: it creates the columns, sets nullability, captions, defaults and string length limits on
 * them, then declares the key. InitVars instead binds the fields to columns already present by
 * name, and NullVars clears them. Row creation, the row indexer and six typed row and column
 * events wrap the base table so callers handle SPFileHeadRow objects. A static method gives XML
 * serialization a schema type: an inline schema followed by a diffgram.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.DL {
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.Data;
    using BelriVel.Framework.DataProvider;
    using BelriVel.Framework.Business;
    using BelriVel.Framework.BaseTypes;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    
    
    /// <summary>Represents the strongly named DataTable class.</summary>
    [Serializable()]
    [XmlSchemaProvider("GetSPFileHeadDataTableSchema")]
    public class SPFileHeadDataTable : BelriVel.Framework.Business.ALRILIXDataProvider.EntityDataTable {
        
        /// <summary>
        /// Cached references to the table's columns, one field per column. AddBoundColumns fills
        /// them with newly created columns, InitVars looks them up by name in Columns, and NullVars
        /// sets them back to null. Looking up a name that Columns lacks yields null, so any of
        /// these fields can be null. That is why ConfigureColumns tests each field before changing
        /// it.
        /// </summary>
        private DataColumn _MadeDateColumn;
        
        private DataColumn _UpdateDateColumn;
        
        private DataColumn _MadeUserColumn;
        
        private DataColumn _UpdateUserColumn;
        
        private DataColumn _AtecoCodeColumn;
        
        private DataColumn _BirthDateColumn;
        
        private DataColumn _BirthProvinceColumn;
        
        private DataColumn _BirthSexColumn;
        
        private DataColumn _CAFNumberColumn;
        
        private DataColumn _CommitmentDateColumn;
        
        private DataColumn _CommitmentTypeColumn;
        
        private DataColumn _CompanyCodeColumn;
        
        /// <summary>
        /// CreationType, SendingType, SubscriberBirthSex and FormatType are int columns that
        /// ConfigureColumns gives an enum-derived default. Their stored values are integers, not
        /// enum instances.
        /// </summary>
        private DataColumn _CreationTypeColumn;
        
        private DataColumn _EMailColumn;
        
        private DataColumn _FaxNumberColumn;
        
        private DataColumn _FileGenerationDateColumn;
        
        private DataColumn _FiscalCodeColumn;
        
        private DataColumn _IntermediaryFiscalCodeColumn;
        
        private DataColumn _PhoneNumberColumn;
        
        private DataColumn _PositionCodeColumn;
        
        /// <summary>
        /// PreserveFile is a bool column whose default comes from the framework's boolean type
        /// rather than DBNull.
        /// </summary>
        private DataColumn _PreserveFileColumn;
        
        private DataColumn _ProcEndDateColumn;
        
        private DataColumn _ProcStartDateColumn;
        
        private DataColumn _SendingTypeColumn;
        
        /// <summary>
        /// SupplyProgr is an int column, and InitKeys names it as the key.
        /// </summary>
        private DataColumn _SupplyProgrColumn;
        
        private DataColumn _VATRegNoColumn;
        
        private DataColumn _VATYearColumn;
        
        private DataColumn _SubscriberBirthDateColumn;
        
        private DataColumn _SubscriberBirthProvinceColumn;
        
        private DataColumn _SubscriberBirthSexColumn;
        
        private DataColumn _SubscriberFiscalCodeColumn;
        
        private DataColumn _BirthCityColumn;
        
        private DataColumn _SubscriberBirthCityColumn;
        
        private DataColumn _SubscriberFamilyNameColumn;
        
        private DataColumn _SubscriberFirstNameColumn;
        
        private DataColumn _CompanyNameColumn;
        
        private DataColumn _ReportGenerationDateColumn;
        
        private DataColumn _ProtocolNumberColumn;
        
        private DataColumn _ProtocolDocNumberColumn;
        
        private DataColumn _SubscriberCompanyNameColumn;
        
        private DataColumn _FormatTypeColumn;
        
        private DataColumn _FirstNameColumn;
        
        private DataColumn _FamilyNameColumn;
        
        /// <summary>
        /// Version is the only byte-array column. ConfigureColumns gives it a null caption instead
        /// of a label.
        /// </summary>
        private DataColumn _VersionColumn;
        
        /// <summary>
        /// These four columns get only AllowDBNull and a caption in ConfigureColumns, with no
        /// default and no length limit. New rows therefore hold DBNull in them until they are
        /// filled.
        /// </summary>
        private DataColumn _Position_PositionNameColumn;
        
        private DataColumn _Ateco2007Code_Ateco2007DescriptionColumn;
        
        private DataColumn _Company_PhysicalPersonColumn;
        
        private DataColumn _Company_SourceApplTypeColumn;
        
        /// <summary>
        /// Backing delegates for the six typed events below. Each stays null while no handler is
        /// attached, and the raising overrides test for null before invoking.
        /// </summary>
        private SPFileHeadRowChangeEventHandler SPFileHeadRowChangingEvent;
        
        private SPFileHeadRowChangeEventHandler SPFileHeadRowChangedEvent;
        
        private SPFileHeadRowChangeEventHandler SPFileHeadRowDeletingEvent;
        
        private SPFileHeadRowChangeEventHandler SPFileHeadRowDeletedEvent;
        
        private SPFileHeadColumnChangeEventHandler SPFileHeadColumnChangingEvent;
        
        private SPFileHeadColumnChangeEventHandler SPFileHeadColumnChangedEvent;

		/// <summary>
		/// Names the table "SPFileHead". This matches the fixed tableTypeName value written by
		/// GetSPFileHeadDataTableSchema.
		/// </summary>
		public SPFileHeadDataTable() : 
				base("SPFileHead") {
		}

		/// <summary>
		/// Passes an existing DataTable to the base constructor. In the code here, the column
		/// fields get values only from AddBoundColumns or InitVars.
		/// </summary>
		protected internal SPFileHeadDataTable(DataTable table) : base(table) {
		}

		/// <summary>
		/// Deserialization constructor used by the ISerializable pattern that DataTable follows
		/// under [Serializable]. It hands the stored data to the base and adds no state of its own.
		/// </summary>
		protected internal SPFileHeadDataTable(SerializationInfo info, StreamingContext context) : base(info, context) {
		}

		/// <summary>
		/// Forwards doInitClass to the base together with the table name. The column fields stay
		/// null until InitClass (through AddBoundColumns) or InitVars assigns them.
		/// </summary>
		public SPFileHeadDataTable(bool doInitClass) : 
				base("SPFileHead", doInitClass) {
		}

		/// <summary>
		/// Casts the base row at rowNumber to the typed row. The table builds its rows through
		/// NewRowFromBuilder, so they are SPFileHeadRow and the cast holds. An index outside 0 to
		/// Rows.Count-1 throws IndexOutOfRangeException from the DataRowCollection indexer.
		/// </summary>
		public SPFileHeadRow this[int rowNumber] {
			get {
				return ((SPFileHeadRow)(this.Rows[rowNumber]));
			}
		}

		/// <summary>
		/// Exposes the base table's CurrentEntityDataSet as SPFileCommunicationDataSet. A null
		/// passes through as null, while a data set of any other type makes this cast throw
		/// InvalidCastException.
		/// </summary>
		public SPFileCommunicationDataSet ActualDataSet {
			get {
				return ((SPFileCommunicationDataSet)(this.CurrentEntityDataSet));
			}
		}

		/// <summary>
		/// This property, and each column property after it, returns its cached field unchanged. So
		/// it is null before InitClass or InitVars has run, and again after NullVars.
		/// </summary>
		public System.Data.DataColumn MadeDateColumn {
			get {
				return this._MadeDateColumn;
			}
		}

		public System.Data.DataColumn UpdateDateColumn {
			get {
				return this._UpdateDateColumn;
			}
		}

		public System.Data.DataColumn MadeUserColumn {
			get {
				return this._MadeUserColumn;
			}
		}

		public System.Data.DataColumn UpdateUserColumn {
			get {
				return this._UpdateUserColumn;
			}
		}

		public System.Data.DataColumn AtecoCodeColumn {
			get {
				return this._AtecoCodeColumn;
			}
		}

		public System.Data.DataColumn BirthDateColumn {
			get {
				return this._BirthDateColumn;
			}
		}

		public System.Data.DataColumn BirthProvinceColumn {
			get {
				return this._BirthProvinceColumn;
			}
		}

		public System.Data.DataColumn BirthSexColumn {
			get {
				return this._BirthSexColumn;
			}
		}

		public System.Data.DataColumn CAFNumberColumn {
			get {
				return this._CAFNumberColumn;
			}
		}

		public System.Data.DataColumn CommitmentDateColumn {
			get {
				return this._CommitmentDateColumn;
			}
		}

		public System.Data.DataColumn CommitmentTypeColumn {
			get {
				return this._CommitmentTypeColumn;
			}
		}

		public System.Data.DataColumn CompanyCodeColumn {
			get {
				return this._CompanyCodeColumn;
			}
		}

		public System.Data.DataColumn CreationTypeColumn {
			get {
				return this._CreationTypeColumn;
			}
		}

		public System.Data.DataColumn EMailColumn {
			get {
				return this._EMailColumn;
			}
		}

		public System.Data.DataColumn FaxNumberColumn {
			get {
				return this._FaxNumberColumn;
			}
		}

		public System.Data.DataColumn FileGenerationDateColumn {
			get {
				return this._FileGenerationDateColumn;
			}
		}

		public System.Data.DataColumn FiscalCodeColumn {
			get {
				return this._FiscalCodeColumn;
			}
		}

		public System.Data.DataColumn IntermediaryFiscalCodeColumn {
			get {
				return this._IntermediaryFiscalCodeColumn;
			}
		}

		public System.Data.DataColumn PhoneNumberColumn {
			get {
				return this._PhoneNumberColumn;
			}
		}

		public System.Data.DataColumn PositionCodeColumn {
			get {
				return this._PositionCodeColumn;
			}
		}

		public System.Data.DataColumn PreserveFileColumn {
			get {
				return this._PreserveFileColumn;
			}
		}

		public System.Data.DataColumn ProcEndDateColumn {
			get {
				return this._ProcEndDateColumn;
			}
		}

		public System.Data.DataColumn ProcStartDateColumn {
			get {
				return this._ProcStartDateColumn;
			}
		}

		public System.Data.DataColumn SendingTypeColumn {
			get {
				return this._SendingTypeColumn;
			}
		}

		public System.Data.DataColumn SupplyProgrColumn {
			get {
				return this._SupplyProgrColumn;
			}
		}

		public System.Data.DataColumn VATRegNoColumn {
			get {
				return this._VATRegNoColumn;
			}
		}

		public System.Data.DataColumn VATYearColumn {
			get {
				return this._VATYearColumn;
			}
		}

		public System.Data.DataColumn SubscriberBirthDateColumn {
			get {
				return this._SubscriberBirthDateColumn;
			}
		}

		public System.Data.DataColumn SubscriberBirthProvinceColumn {
			get {
				return this._SubscriberBirthProvinceColumn;
			}
		}

		public System.Data.DataColumn SubscriberBirthSexColumn {
			get {
				return this._SubscriberBirthSexColumn;
			}
		}

		public System.Data.DataColumn SubscriberFiscalCodeColumn {
			get {
				return this._SubscriberFiscalCodeColumn;
			}
		}

		public System.Data.DataColumn BirthCityColumn {
			get {
				return this._BirthCityColumn;
			}
		}

		public System.Data.DataColumn SubscriberBirthCityColumn {
			get {
				return this._SubscriberBirthCityColumn;
			}
		}

		public System.Data.DataColumn SubscriberFamilyNameColumn {
			get {
				return this._SubscriberFamilyNameColumn;
			}
		}

		public System.Data.DataColumn SubscriberFirstNameColumn {
			get {
				return this._SubscriberFirstNameColumn;
			}
		}

		public System.Data.DataColumn CompanyNameColumn {
			get {
				return this._CompanyNameColumn;
			}
		}

		public System.Data.DataColumn ReportGenerationDateColumn {
			get {
				return this._ReportGenerationDateColumn;
			}
		}

		public System.Data.DataColumn ProtocolNumberColumn {
			get {
				return this._ProtocolNumberColumn;
			}
		}

		public System.Data.DataColumn ProtocolDocNumberColumn {
			get {
				return this._ProtocolDocNumberColumn;
			}
		}

		public System.Data.DataColumn SubscriberCompanyNameColumn {
			get {
				return this._SubscriberCompanyNameColumn;
			}
		}

		public System.Data.DataColumn FormatTypeColumn {
			get {
				return this._FormatTypeColumn;
			}
		}

		public System.Data.DataColumn FirstNameColumn {
			get {
				return this._FirstNameColumn;
			}
		}

		public System.Data.DataColumn FamilyNameColumn {
			get {
				return this._FamilyNameColumn;
			}
		}

		public System.Data.DataColumn VersionColumn {
			get {
				return this._VersionColumn;
			}
		}

		/// <summary>
		/// Position_PositionName, Ateco2007Code_Ateco2007Description, Company_PhysicalPerson and
		/// Company_SourceApplType are ordinary columns of this table. They are created in
		/// AddBoundColumns like the rest.
		/// </summary>
		public System.Data.DataColumn Position_PositionNameColumn {
			get {
				return this._Position_PositionNameColumn;
			}
		}

		public System.Data.DataColumn Ateco2007Code_Ateco2007DescriptionColumn {
			get {
				return this._Ateco2007Code_Ateco2007DescriptionColumn;
			}
		}

		public System.Data.DataColumn Company_PhysicalPersonColumn {
			get {
				return this._Company_PhysicalPersonColumn;
			}
		}

		public System.Data.DataColumn Company_SourceApplTypeColumn {
			get {
				return this._Company_SourceApplTypeColumn;
			}
		}

		/// <summary>
		/// The explicit add and remove accessors keep this event in its own field through
		/// Delegate.Combine and Delegate.Remove. Combining with a null field simply yields the new
		/// handler. Removing the last handler leaves the field null, which OnRowChanging checks.
		/// The next five events repeat this pattern with their own fields.
		/// </summary>
		public event SPFileHeadRowChangeEventHandler SPFileHeadRowChanging {
			add {
				this.SPFileHeadRowChangingEvent = ((SPFileHeadRowChangeEventHandler)(System.Delegate.Combine(this.SPFileHeadRowChangingEvent, value)));
			}
			remove {
				this.SPFileHeadRowChangingEvent = ((SPFileHeadRowChangeEventHandler)(System.Delegate.Remove(this.SPFileHeadRowChangingEvent, value)));
			}
		}

		public event SPFileHeadRowChangeEventHandler SPFileHeadRowChanged {
			add {
				this.SPFileHeadRowChangedEvent = ((SPFileHeadRowChangeEventHandler)(System.Delegate.Combine(this.SPFileHeadRowChangedEvent, value)));
			}
			remove {
				this.SPFileHeadRowChangedEvent = ((SPFileHeadRowChangeEventHandler)(System.Delegate.Remove(this.SPFileHeadRowChangedEvent, value)));
			}
		}

		public event SPFileHeadRowChangeEventHandler SPFileHeadRowDeleting {
			add {
				this.SPFileHeadRowDeletingEvent = ((SPFileHeadRowChangeEventHandler)(System.Delegate.Combine(this.SPFileHeadRowDeletingEvent, value)));
			}
			remove {
				this.SPFileHeadRowDeletingEvent = ((SPFileHeadRowChangeEventHandler)(System.Delegate.Remove(this.SPFileHeadRowDeletingEvent, value)));
			}
		}

		public event SPFileHeadRowChangeEventHandler SPFileHeadRowDeleted {
			add {
				this.SPFileHeadRowDeletedEvent = ((SPFileHeadRowChangeEventHandler)(System.Delegate.Combine(this.SPFileHeadRowDeletedEvent, value)));
			}
			remove {
				this.SPFileHeadRowDeletedEvent = ((SPFileHeadRowChangeEventHandler)(System.Delegate.Remove(this.SPFileHeadRowDeletedEvent, value)));
			}
		}

		public event SPFileHeadColumnChangeEventHandler SPFileHeadColumnChanging {
			add {
				this.SPFileHeadColumnChangingEvent = ((SPFileHeadColumnChangeEventHandler)(System.Delegate.Combine(this.SPFileHeadColumnChangingEvent, value)));
			}
			remove {
				this.SPFileHeadColumnChangingEvent = ((SPFileHeadColumnChangeEventHandler)(System.Delegate.Remove(this.SPFileHeadColumnChangingEvent, value)));
			}
		}

		public event SPFileHeadColumnChangeEventHandler SPFileHeadColumnChanged {
			add {
				this.SPFileHeadColumnChangedEvent = ((SPFileHeadColumnChangeEventHandler)(System.Delegate.Combine(this.SPFileHeadColumnChangedEvent, value)));
			}
			remove {
				this.SPFileHeadColumnChangedEvent = ((SPFileHeadColumnChangeEventHandler)(System.Delegate.Remove(this.SPFileHeadColumnChangedEvent, value)));
			}
		}

		/// <summary>
		/// The base DataTable calls this when it needs an empty instance of the same type, as in
		/// Clone. Copies therefore come back as SPFileHeadDataTable built by the parameterless
		/// constructor, not as a plain DataTable.
		/// </summary>
		protected override DataTable CreateInstance() {
			return (new SPFileHeadDataTable());
		}

		/// <summary>
		/// Tells the base DataTable which class its rows have, so typed row arrays are built as
		/// SPFileHeadRow.
		/// </summary>
		protected override System.Type GetRowType() {
			return typeof(SPFileHeadRow);
		}

		/// <summary>
		/// base.InitKeys runs first. Then the key is given by the single column name SupplyProgr,
		/// so that column must already be in Columns. InitClass calls this last for that reason.
		/// </summary>
		public override void InitKeys() {
			base.InitKeys();
			this.SetPrimaryKeys(new string[] {
						"SupplyProgr"});
		}

		/// <summary>
		/// Binds every cached field to the column of the same name already present in Columns,
		/// rather than creating columns. A name that is missing yields null for that field. A
		/// column added or renamed must appear here, in AddBoundColumns, in NullVars and, if it
		/// needs settings, in ConfigureColumns, or its field and the real column fall out of step.
		/// </summary>
		public override void InitVars() {
			this._MadeDateColumn = base.Columns["MadeDate"];
			this._UpdateDateColumn = base.Columns["UpdateDate"];
			this._MadeUserColumn = base.Columns["MadeUser"];
			this._UpdateUserColumn = base.Columns["UpdateUser"];
			this._AtecoCodeColumn = base.Columns["AtecoCode"];
			this._BirthDateColumn = base.Columns["BirthDate"];
			this._BirthProvinceColumn = base.Columns["BirthProvince"];
			this._BirthSexColumn = base.Columns["BirthSex"];
			this._CAFNumberColumn = base.Columns["CAFNumber"];
			this._CommitmentDateColumn = base.Columns["CommitmentDate"];
			this._CommitmentTypeColumn = base.Columns["CommitmentType"];
			this._CompanyCodeColumn = base.Columns["CompanyCode"];
			this._CreationTypeColumn = base.Columns["CreationType"];
			this._EMailColumn = base.Columns["EMail"];
			this._FaxNumberColumn = base.Columns["FaxNumber"];
			this._FileGenerationDateColumn = base.Columns["FileGenerationDate"];
			this._FiscalCodeColumn = base.Columns["FiscalCode"];
			this._IntermediaryFiscalCodeColumn = base.Columns["IntermediaryFiscalCode"];
			this._PhoneNumberColumn = base.Columns["PhoneNumber"];
			this._PositionCodeColumn = base.Columns["PositionCode"];
			this._PreserveFileColumn = base.Columns["PreserveFile"];
			this._ProcEndDateColumn = base.Columns["ProcEndDate"];
			this._ProcStartDateColumn = base.Columns["ProcStartDate"];
			this._SendingTypeColumn = base.Columns["SendingType"];
			this._SupplyProgrColumn = base.Columns["SupplyProgr"];
			this._VATRegNoColumn = base.Columns["VATRegNo"];
			this._VATYearColumn = base.Columns["VATYear"];
			this._SubscriberBirthDateColumn = base.Columns["SubscriberBirthDate"];
			this._SubscriberBirthProvinceColumn = base.Columns["SubscriberBirthProvince"];
			this._SubscriberBirthSexColumn = base.Columns["SubscriberBirthSex"];
			this._SubscriberFiscalCodeColumn = base.Columns["SubscriberFiscalCode"];
			this._BirthCityColumn = base.Columns["BirthCity"];
			this._SubscriberBirthCityColumn = base.Columns["SubscriberBirthCity"];
			this._SubscriberFamilyNameColumn = base.Columns["SubscriberFamilyName"];
			this._SubscriberFirstNameColumn = base.Columns["SubscriberFirstName"];
			this._CompanyNameColumn = base.Columns["CompanyName"];
			this._ReportGenerationDateColumn = base.Columns["ReportGenerationDate"];
			this._ProtocolNumberColumn = base.Columns["ProtocolNumber"];
			this._ProtocolDocNumberColumn = base.Columns["ProtocolDocNumber"];
			this._SubscriberCompanyNameColumn = base.Columns["SubscriberCompanyName"];
			this._FormatTypeColumn = base.Columns["FormatType"];
			this._FirstNameColumn = base.Columns["FirstName"];
			this._FamilyNameColumn = base.Columns["FamilyName"];
			this._VersionColumn = base.Columns["Version"];
			this._Position_PositionNameColumn = base.Columns["Position_PositionName"];
			this._Ateco2007Code_Ateco2007DescriptionColumn = base.Columns["Ateco2007Code_Ateco2007Description"];
			this._Company_PhysicalPersonColumn = base.Columns["Company_PhysicalPerson"];
			this._Company_SourceApplTypeColumn = base.Columns["Company_SourceApplType"];
		}

		/// <summary>
		/// Clears all 48 cached references but leaves the Columns collection itself untouched.
		/// Afterwards every column property returns null, and ConfigureColumns would skip every
		/// block until InitVars or AddBoundColumns runs again.
		/// </summary>
		public override void NullVars() {
			this._MadeDateColumn = null;
			this._UpdateDateColumn = null;
			this._MadeUserColumn = null;
			this._UpdateUserColumn = null;
			this._AtecoCodeColumn = null;
			this._BirthDateColumn = null;
			this._BirthProvinceColumn = null;
			this._BirthSexColumn = null;
			this._CAFNumberColumn = null;
			this._CommitmentDateColumn = null;
			this._CommitmentTypeColumn = null;
			this._CompanyCodeColumn = null;
			this._CreationTypeColumn = null;
			this._EMailColumn = null;
			this._FaxNumberColumn = null;
			this._FileGenerationDateColumn = null;
			this._FiscalCodeColumn = null;
			this._IntermediaryFiscalCodeColumn = null;
			this._PhoneNumberColumn = null;
			this._PositionCodeColumn = null;
			this._PreserveFileColumn = null;
			this._ProcEndDateColumn = null;
			this._ProcStartDateColumn = null;
			this._SendingTypeColumn = null;
			this._SupplyProgrColumn = null;
			this._VATRegNoColumn = null;
			this._VATYearColumn = null;
			this._SubscriberBirthDateColumn = null;
			this._SubscriberBirthProvinceColumn = null;
			this._SubscriberBirthSexColumn = null;
			this._SubscriberFiscalCodeColumn = null;
			this._BirthCityColumn = null;
			this._SubscriberBirthCityColumn = null;
			this._SubscriberFamilyNameColumn = null;
			this._SubscriberFirstNameColumn = null;
			this._CompanyNameColumn = null;
			this._ReportGenerationDateColumn = null;
			this._ProtocolNumberColumn = null;
			this._ProtocolDocNumberColumn = null;
			this._SubscriberCompanyNameColumn = null;
			this._FormatTypeColumn = null;
			this._FirstNameColumn = null;
			this._FamilyNameColumn = null;
			this._VersionColumn = null;
			this._Position_PositionNameColumn = null;
			this._Ateco2007Code_Ateco2007DescriptionColumn = null;
			this._Company_PhysicalPersonColumn = null;
			this._Company_SourceApplTypeColumn = null;
		}

		/// <summary>
		/// The order is fixed. ConfigureColumns only touches fields that are already set, so it
		/// would configure nothing before AddBoundColumns. InitKeys needs the SupplyProgr column to
		/// exist. Calling this on a table that already has these columns fails, because Columns.Add
		/// rejects a second column with the same name with DuplicateNameException.
		/// </summary>
		public override void InitClass() {
			this.AddUnboundColumns();
			this.AddBoundColumns();
			this.ConfigureColumns();
			this.InitKeys();
		}

		/// <summary>
		/// Each block runs only when its field is set, so this works for whatever subset of columns
		/// InitVars found. Every column is made nullable, and each string column with a MaxLength
		/// rejects longer text with ArgumentException when a value is stored. For example, VATRegNo
		/// takes an 11-character string, but a 12-character one throws. Blocks are independent, so
		/// their order here has no effect.
		/// </summary>
		public override void ConfigureColumns() {
			if ((this._MadeDateColumn != null)) {
				this._MadeDateColumn.AllowDBNull = true;
				this._MadeDateColumn.Caption = "Data di creazione";
				this._MadeDateColumn.DefaultValue = null;
			}
			if ((this._UpdateDateColumn != null)) {
				this._UpdateDateColumn.AllowDBNull = true;
				this._UpdateDateColumn.Caption = "Data di modifica";
				this._UpdateDateColumn.DefaultValue = null;
			}
			if ((this._MadeUserColumn != null)) {
				this._MadeUserColumn.AllowDBNull = true;
				this._MadeUserColumn.Caption = "Utente di creazione";
				this._MadeUserColumn.DefaultValue = null;
			}
			if ((this._UpdateUserColumn != null)) {
				this._UpdateUserColumn.AllowDBNull = true;
				this._UpdateUserColumn.Caption = "Utente di modifica";
				this._UpdateUserColumn.DefaultValue = null;
			}
			if ((this._AtecoCodeColumn != null)) {
				this._AtecoCodeColumn.AllowDBNull = true;
				this._AtecoCodeColumn.Caption = "Codice attività";
				this._AtecoCodeColumn.DefaultValue = null;
				// AtecoCode holds at most 6 characters, the same limit ProtocolDocNumber gets
				// below.
				this._AtecoCodeColumn.MaxLength = 6;
			}
			if ((this._BirthDateColumn != null)) {
				this._BirthDateColumn.AllowDBNull = true;
				this._BirthDateColumn.Caption = "Data di nascita";
				this._BirthDateColumn.DefaultValue = null;
			}
			if ((this._BirthProvinceColumn != null)) {
				this._BirthProvinceColumn.AllowDBNull = true;
				this._BirthProvinceColumn.Caption = "Provincia di nascita";
				this._BirthProvinceColumn.DefaultValue = null;
				this._BirthProvinceColumn.MaxLength = 2;
			}
			// BirthSex gets a caption but no DefaultValue, so new rows hold DBNull here.
			// SubscriberBirthSex below starts with an integer default instead.
			if ((this._BirthSexColumn != null)) {
				this._BirthSexColumn.AllowDBNull = true;
				this._BirthSexColumn.Caption = "Sesso";
			}
			if ((this._CAFNumberColumn != null)) {
				this._CAFNumberColumn.AllowDBNull = true;
				this._CAFNumberColumn.Caption = "N. iscrizione CAF";
				this._CAFNumberColumn.DefaultValue = null;
			}
			if ((this._CommitmentDateColumn != null)) {
				this._CommitmentDateColumn.AllowDBNull = true;
				this._CommitmentDateColumn.Caption = "Data dell\'impegno";
				this._CommitmentDateColumn.DefaultValue = null;
			}
			if ((this._CommitmentTypeColumn != null)) {
				this._CommitmentTypeColumn.AllowDBNull = true;
				this._CommitmentTypeColumn.Caption = "Impegno a trasmettere";
			}
			if ((this._CompanyCodeColumn != null)) {
				this._CompanyCodeColumn.AllowDBNull = true;
				this._CompanyCodeColumn.Caption = "Codice azienda";
				this._CompanyCodeColumn.DefaultValue = null;
				this._CompanyCodeColumn.MaxLength = 10;
			}
			if ((this._CreationTypeColumn != null)) {
				this._CreationTypeColumn.AllowDBNull = true;
				this._CreationTypeColumn.Caption = "Creazione";
				// The enum default is converted with Convert.ToInt32 so that it matches the
				// column's int DataType. A new row thus starts with the integer value of
				// VATFileCreationType.Utente rather than the enum itself.
				this._CreationTypeColumn.DefaultValue = System.Convert.ToInt32(BelriVel.eFiscali.SupplyVATOperations.Enumerations.VATFileCreationType.Utente);
			}
			if ((this._EMailColumn != null)) {
				this._EMailColumn.AllowDBNull = true;
				this._EMailColumn.Caption = "Indirizzo e-mail";
				this._EMailColumn.DefaultValue = null;
				this._EMailColumn.MaxLength = 50;
			}
			if ((this._FaxNumberColumn != null)) {
				this._FaxNumberColumn.AllowDBNull = true;
				this._FaxNumberColumn.Caption = "Fax";
				this._FaxNumberColumn.DefaultValue = null;
				this._FaxNumberColumn.MaxLength = 12;
			}
			if ((this._FileGenerationDateColumn != null)) {
				this._FileGenerationDateColumn.AllowDBNull = true;
				this._FileGenerationDateColumn.Caption = "Data gen. file";
				this._FileGenerationDateColumn.DefaultValue = null;
			}
			if ((this._FiscalCodeColumn != null)) {
				this._FiscalCodeColumn.AllowDBNull = true;
				this._FiscalCodeColumn.Caption = "Codice fiscale";
				this._FiscalCodeColumn.DefaultValue = null;
				this._FiscalCodeColumn.MaxLength = 16;
			}
			if ((this._IntermediaryFiscalCodeColumn != null)) {
				this._IntermediaryFiscalCodeColumn.AllowDBNull = true;
				this._IntermediaryFiscalCodeColumn.Caption = "Cod. fiscale intermediario";
				this._IntermediaryFiscalCodeColumn.DefaultValue = null;
				this._IntermediaryFiscalCodeColumn.MaxLength = 16;
			}
			if ((this._PhoneNumberColumn != null)) {
				this._PhoneNumberColumn.AllowDBNull = true;
				this._PhoneNumberColumn.Caption = "Telefono";
				this._PhoneNumberColumn.DefaultValue = null;
				this._PhoneNumberColumn.MaxLength = 12;
			}
			if ((this._PositionCodeColumn != null)) {
				this._PositionCodeColumn.AllowDBNull = true;
				this._PositionCodeColumn.Caption = "Codice carica";
				this._PositionCodeColumn.DefaultValue = null;
				this._PositionCodeColumn.MaxLength = 2;
			}
			if ((this._PreserveFileColumn != null)) {
				this._PreserveFileColumn.AllowDBNull = true;
				this._PreserveFileColumn.Caption = "Mantieni dati";
				// The default comes from parsing the text "False" through the framework's boolean
				// type, so PreserveFile does not start as DBNull in a new row.
				this._PreserveFileColumn.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixBool.Parse("False");
			}
			if ((this._ProcEndDateColumn != null)) {
				this._ProcEndDateColumn.AllowDBNull = true;
				this._ProcEndDateColumn.Caption = "Data fine procedura";
				this._ProcEndDateColumn.DefaultValue = null;
			}
			if ((this._ProcStartDateColumn != null)) {
				this._ProcStartDateColumn.AllowDBNull = true;
				this._ProcStartDateColumn.Caption = "Data inizio procedura o data di decesso del contribuente";
				this._ProcStartDateColumn.DefaultValue = null;
			}
			if ((this._SendingTypeColumn != null)) {
				this._SendingTypeColumn.AllowDBNull = true;
				this._SendingTypeColumn.Caption = "Tipologia di invio";
				// Same int conversion as CreationType: new rows start with the integer value of
				// SendingType.Invio_ordinario.
				this._SendingTypeColumn.DefaultValue = System.Convert.ToInt32(BelriVel.eFiscali.SupplyVATOperations.Enumerations.SendingType.Invio_ordinario);
			}
			// SupplyProgr, the key column from InitKeys, gets no default here. A new row therefore
			// carries DBNull in it until a number is assigned.
			if ((this._SupplyProgrColumn != null)) {
				this._SupplyProgrColumn.AllowDBNull = true;
				this._SupplyProgrColumn.Caption = "Num. fornitura";
				this._SupplyProgrColumn.DefaultValue = null;
			}
			if ((this._VATRegNoColumn != null)) {
				this._VATRegNoColumn.AllowDBNull = true;
				this._VATRegNoColumn.Caption = "Partita IVA";
				this._VATRegNoColumn.DefaultValue = null;
				// VATRegNo holds at most 11 characters, while FiscalCode, IntermediaryFiscalCode
				// and SubscriberFiscalCode allow 16.
				this._VATRegNoColumn.MaxLength = 11;
			}
			if ((this._VATYearColumn != null)) {
				this._VATYearColumn.AllowDBNull = true;
				this._VATYearColumn.Caption = "Anno";
				this._VATYearColumn.DefaultValue = null;
			}
			if ((this._SubscriberBirthDateColumn != null)) {
				this._SubscriberBirthDateColumn.AllowDBNull = true;
				this._SubscriberBirthDateColumn.Caption = "Data di nascita";
				this._SubscriberBirthDateColumn.DefaultValue = null;
			}
			if ((this._SubscriberBirthProvinceColumn != null)) {
				this._SubscriberBirthProvinceColumn.AllowDBNull = true;
				this._SubscriberBirthProvinceColumn.Caption = "Provincia di nascita";
				this._SubscriberBirthProvinceColumn.DefaultValue = null;
				this._SubscriberBirthProvinceColumn.MaxLength = 2;
			}
			if ((this._SubscriberBirthSexColumn != null)) {
				this._SubscriberBirthSexColumn.AllowDBNull = true;
				this._SubscriberBirthSexColumn.Caption = "Sesso";
				// Unlike BirthSex above, this column defaults to the integer value of
				// BirthSex.Maschio, converted for the int column.
				this._SubscriberBirthSexColumn.DefaultValue = System.Convert.ToInt32(BelriVel.eFiscali.SharedObjects.Enumerations.BirthSex.Maschio);
			}
			if ((this._SubscriberFiscalCodeColumn != null)) {
				this._SubscriberFiscalCodeColumn.AllowDBNull = true;
				this._SubscriberFiscalCodeColumn.Caption = "Cod. fiscale";
				this._SubscriberFiscalCodeColumn.DefaultValue = null;
				this._SubscriberFiscalCodeColumn.MaxLength = 16;
			}
			if ((this._BirthCityColumn != null)) {
				this._BirthCityColumn.AllowDBNull = true;
				this._BirthCityColumn.Caption = "Comune o stato estero di nascita";
				this._BirthCityColumn.DefaultValue = null;
				// BirthCity and SubscriberBirthCity share the same 75-character limit.
				this._BirthCityColumn.MaxLength = 75;
			}
			if ((this._SubscriberBirthCityColumn != null)) {
				this._SubscriberBirthCityColumn.AllowDBNull = true;
				this._SubscriberBirthCityColumn.Caption = "Comune o stato estero nascita";
				this._SubscriberBirthCityColumn.DefaultValue = null;
				this._SubscriberBirthCityColumn.MaxLength = 75;
			}
			if ((this._SubscriberFamilyNameColumn != null)) {
				this._SubscriberFamilyNameColumn.AllowDBNull = true;
				this._SubscriberFamilyNameColumn.Caption = "Cognome";
				this._SubscriberFamilyNameColumn.DefaultValue = null;
				// The subscriber name columns allow 30 characters each, while FirstName and
				// FamilyName below allow 20 and 24.
				this._SubscriberFamilyNameColumn.MaxLength = 30;
			}
			if ((this._SubscriberFirstNameColumn != null)) {
				this._SubscriberFirstNameColumn.AllowDBNull = true;
				this._SubscriberFirstNameColumn.Caption = "Nome";
				this._SubscriberFirstNameColumn.DefaultValue = null;
				this._SubscriberFirstNameColumn.MaxLength = 30;
			}
			if ((this._CompanyNameColumn != null)) {
				this._CompanyNameColumn.AllowDBNull = true;
				this._CompanyNameColumn.Caption = "Denominazione";
				this._CompanyNameColumn.DefaultValue = null;
				this._CompanyNameColumn.MaxLength = 60;
			}
			if ((this._ReportGenerationDateColumn != null)) {
				this._ReportGenerationDateColumn.AllowDBNull = true;
				this._ReportGenerationDateColumn.Caption = "Data di stampa";
				this._ReportGenerationDateColumn.DefaultValue = null;
			}
			if ((this._ProtocolNumberColumn != null)) {
				this._ProtocolNumberColumn.AllowDBNull = true;
				this._ProtocolNumberColumn.Caption = "Protocollo telematico da sostituire o annullare";
				this._ProtocolNumberColumn.DefaultValue = null;
				// ProtocolNumber allows 17 characters and ProtocolDocNumber 6; both are string
				// columns despite their names.
				this._ProtocolNumberColumn.MaxLength = 17;
			}
			if ((this._ProtocolDocNumberColumn != null)) {
				this._ProtocolDocNumberColumn.AllowDBNull = true;
				this._ProtocolDocNumberColumn.Caption = "Protocollo documento";
				this._ProtocolDocNumberColumn.DefaultValue = null;
				this._ProtocolDocNumberColumn.MaxLength = 6;
			}
			if ((this._SubscriberCompanyNameColumn != null)) {
				this._SubscriberCompanyNameColumn.AllowDBNull = true;
				this._SubscriberCompanyNameColumn.Caption = "Denominazione";
				this._SubscriberCompanyNameColumn.DefaultValue = null;
				this._SubscriberCompanyNameColumn.MaxLength = 60;
			}
			if ((this._FormatTypeColumn != null)) {
				this._FormatTypeColumn.AllowDBNull = true;
				this._FormatTypeColumn.Caption = "Formato comunicazione";
				// New rows start with the integer value of FormatType.Dati_analitici, converted as
				// with the other enum defaults.
				this._FormatTypeColumn.DefaultValue = System.Convert.ToInt32(BelriVel.eFiscali.SupplyVATOperations.Enumerations.FormatType.Dati_analitici);
			}
			if ((this._FirstNameColumn != null)) {
				this._FirstNameColumn.AllowDBNull = true;
				this._FirstNameColumn.Caption = "Nome";
				this._FirstNameColumn.DefaultValue = null;
				this._FirstNameColumn.MaxLength = 20;
			}
			if ((this._FamilyNameColumn != null)) {
				this._FamilyNameColumn.AllowDBNull = true;
				this._FamilyNameColumn.Caption = "Cognome";
				this._FamilyNameColumn.DefaultValue = null;
				this._FamilyNameColumn.MaxLength = 24;
			}
			// The four blocks from here set only nullability and a caption, with no DefaultValue
			// and no MaxLength.
			if ((this._Position_PositionNameColumn != null)) {
				this._Position_PositionNameColumn.AllowDBNull = true;
				this._Position_PositionNameColumn.Caption = "Descrizione carica";
			}
			if ((this._Ateco2007Code_Ateco2007DescriptionColumn != null)) {
				this._Ateco2007Code_Ateco2007DescriptionColumn.AllowDBNull = true;
				this._Ateco2007Code_Ateco2007DescriptionColumn.Caption = "Descrizione Ateco 2007";
			}
			if ((this._Company_PhysicalPersonColumn != null)) {
				this._Company_PhysicalPersonColumn.AllowDBNull = true;
				this._Company_PhysicalPersonColumn.Caption = "Persona fisica";
			}
			if ((this._Company_SourceApplTypeColumn != null)) {
				this._Company_SourceApplTypeColumn.AllowDBNull = true;
				this._Company_SourceApplTypeColumn.Caption = "Applicazione di provenienza";
			}
			// Version is configured last, with a null caption and no default. Its position here
			// does not matter, because each block touches only its own column.
			if ((this._VersionColumn != null)) {
				this._VersionColumn.AllowDBNull = true;
				this._VersionColumn.Caption = null;
				this._VersionColumn.DefaultValue = null;
			}
		}

		/// <summary>
		/// Adds nothing. InitClass still calls it before AddBoundColumns.
		/// </summary>
		public override void AddUnboundColumns() {
		}

		/// <summary>
		/// Creates each column from its name, its .NET type, no expression and element mapping
		/// (serialized as an XML element). It then adds the column to Columns and stores it in its
		/// field. The table's column order follows this call order, starting with MadeDate. The
		/// types decide what each row accepts: DateTime for dates, int for users, counters and
		/// enum-backed values, bool for flags, string for text, and byte[] for Version.
		/// </summary>
		public override void AddBoundColumns() {
			this._MadeDateColumn = new System.Data.DataColumn("MadeDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
			base.Columns.Add(_MadeDateColumn);
			this._UpdateDateColumn = new System.Data.DataColumn("UpdateDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
			base.Columns.Add(_UpdateDateColumn);
			this._MadeUserColumn = new System.Data.DataColumn("MadeUser", typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(_MadeUserColumn);
			this._UpdateUserColumn = new System.Data.DataColumn("UpdateUser", typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(_UpdateUserColumn);
			this._AtecoCodeColumn = new System.Data.DataColumn("AtecoCode", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_AtecoCodeColumn);
			this._BirthDateColumn = new System.Data.DataColumn("BirthDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
			base.Columns.Add(_BirthDateColumn);
			this._BirthProvinceColumn = new System.Data.DataColumn("BirthProvince", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_BirthProvinceColumn);
			this._BirthSexColumn = new System.Data.DataColumn("BirthSex", typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(_BirthSexColumn);
			this._CAFNumberColumn = new System.Data.DataColumn("CAFNumber", typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(_CAFNumberColumn);
			this._CommitmentDateColumn = new System.Data.DataColumn("CommitmentDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
			base.Columns.Add(_CommitmentDateColumn);
			this._CommitmentTypeColumn = new System.Data.DataColumn("CommitmentType", typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(_CommitmentTypeColumn);
			this._CompanyCodeColumn = new System.Data.DataColumn("CompanyCode", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_CompanyCodeColumn);
			this._CreationTypeColumn = new System.Data.DataColumn("CreationType", typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(_CreationTypeColumn);
			this._EMailColumn = new System.Data.DataColumn("EMail", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_EMailColumn);
			this._FaxNumberColumn = new System.Data.DataColumn("FaxNumber", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_FaxNumberColumn);
			this._FileGenerationDateColumn = new System.Data.DataColumn("FileGenerationDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
			base.Columns.Add(_FileGenerationDateColumn);
			this._FiscalCodeColumn = new System.Data.DataColumn("FiscalCode", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_FiscalCodeColumn);
			this._IntermediaryFiscalCodeColumn = new System.Data.DataColumn("IntermediaryFiscalCode", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_IntermediaryFiscalCodeColumn);
			this._PhoneNumberColumn = new System.Data.DataColumn("PhoneNumber", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_PhoneNumberColumn);
			this._PositionCodeColumn = new System.Data.DataColumn("PositionCode", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_PositionCodeColumn);
			this._PreserveFileColumn = new System.Data.DataColumn("PreserveFile", typeof(bool), null, System.Data.MappingType.Element);
			base.Columns.Add(_PreserveFileColumn);
			this._ProcEndDateColumn = new System.Data.DataColumn("ProcEndDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
			base.Columns.Add(_ProcEndDateColumn);
			this._ProcStartDateColumn = new System.Data.DataColumn("ProcStartDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
			base.Columns.Add(_ProcStartDateColumn);
			this._SendingTypeColumn = new System.Data.DataColumn("SendingType", typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(_SendingTypeColumn);
			// SupplyProgr is created as int, so the key holds integers only.
			this._SupplyProgrColumn = new System.Data.DataColumn("SupplyProgr", typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(_SupplyProgrColumn);
			this._VATRegNoColumn = new System.Data.DataColumn("VATRegNo", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_VATRegNoColumn);
			this._VATYearColumn = new System.Data.DataColumn("VATYear", typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(_VATYearColumn);
			this._SubscriberBirthDateColumn = new System.Data.DataColumn("SubscriberBirthDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
			base.Columns.Add(_SubscriberBirthDateColumn);
			this._SubscriberBirthProvinceColumn = new System.Data.DataColumn("SubscriberBirthProvince", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_SubscriberBirthProvinceColumn);
			this._SubscriberBirthSexColumn = new System.Data.DataColumn("SubscriberBirthSex", typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(_SubscriberBirthSexColumn);
			this._SubscriberFiscalCodeColumn = new System.Data.DataColumn("SubscriberFiscalCode", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_SubscriberFiscalCodeColumn);
			this._BirthCityColumn = new System.Data.DataColumn("BirthCity", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_BirthCityColumn);
			this._SubscriberBirthCityColumn = new System.Data.DataColumn("SubscriberBirthCity", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_SubscriberBirthCityColumn);
			this._SubscriberFamilyNameColumn = new System.Data.DataColumn("SubscriberFamilyName", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_SubscriberFamilyNameColumn);
			this._SubscriberFirstNameColumn = new System.Data.DataColumn("SubscriberFirstName", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_SubscriberFirstNameColumn);
			this._CompanyNameColumn = new System.Data.DataColumn("CompanyName", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_CompanyNameColumn);
			this._ReportGenerationDateColumn = new System.Data.DataColumn("ReportGenerationDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
			base.Columns.Add(_ReportGenerationDateColumn);
			this._ProtocolNumberColumn = new System.Data.DataColumn("ProtocolNumber", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_ProtocolNumberColumn);
			this._ProtocolDocNumberColumn = new System.Data.DataColumn("ProtocolDocNumber", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_ProtocolDocNumberColumn);
			this._SubscriberCompanyNameColumn = new System.Data.DataColumn("SubscriberCompanyName", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_SubscriberCompanyNameColumn);
			this._FormatTypeColumn = new System.Data.DataColumn("FormatType", typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(_FormatTypeColumn);
			this._FirstNameColumn = new System.Data.DataColumn("FirstName", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_FirstNameColumn);
			this._FamilyNameColumn = new System.Data.DataColumn("FamilyName", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_FamilyNameColumn);
			// Version is typed byte[], the only array-typed column.
			this._VersionColumn = new System.Data.DataColumn("Version", typeof(byte[]), null, System.Data.MappingType.Element);
			base.Columns.Add(_VersionColumn);
			this._Position_PositionNameColumn = new System.Data.DataColumn("Position_PositionName", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_Position_PositionNameColumn);
			this._Ateco2007Code_Ateco2007DescriptionColumn = new System.Data.DataColumn("Ateco2007Code_Ateco2007Description", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(_Ateco2007Code_Ateco2007DescriptionColumn);
			this._Company_PhysicalPersonColumn = new System.Data.DataColumn("Company_PhysicalPerson", typeof(bool), null, System.Data.MappingType.Element);
			base.Columns.Add(_Company_PhysicalPersonColumn);
			this._Company_SourceApplTypeColumn = new System.Data.DataColumn("Company_SourceApplType", typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(_Company_SourceApplTypeColumn);
		}

		/// <summary>
		/// XmlSerializer calls this method, named in the class's XmlSchemaProvider attribute, to
		/// get the table's XML schema type. It adds the owning data set's serializable schema to
		/// xs. It then returns a complex type whose content is any number of elements from the W3C
		/// XML Schema namespace followed by one element from the diffgram namespace. Two fixed
		/// attributes carry the data set's namespace and the table type name.
		/// </summary>
		public static XmlSchemaComplexType GetSPFileHeadDataTableSchema(XmlSchemaSet xs) {
			XmlSchemaComplexType type = new XmlSchemaComplexType();
			XmlSchemaSequence sequence = new XmlSchemaSequence();
			// A new data set is built on each call only to supply its schema and its Namespace.
			// Nothing else of it is kept.
			SPFileCommunicationDataSet ds = new SPFileCommunicationDataSet();
			xs.Add(ds.GetAlrilixSchemaSerializable());
			XmlSchemaAny any1 = new XmlSchemaAny();
			any1.Namespace = "http://www.w3.org/2001/XMLSchema";
			// MinOccurs 0 with MaxOccurs decimal.MaxValue lets the inline schema part be absent or
			// repeated; decimal.MaxValue is how a schema particle expresses an unbounded maximum.
			// Lax processing validates these elements only where a schema for them is known.
			any1.MinOccurs = new decimal(0);
			any1.MaxOccurs = decimal.MaxValue;
			any1.ProcessContents = XmlSchemaContentProcessing.Lax;
			sequence.Items.Add(any1);
			XmlSchemaAny any2 = new XmlSchemaAny();
			// The diffgram part keeps MinOccurs 1 and the default MaxOccurs of 1, so exactly one
			// diffgram element must follow the schema part.
			any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
			any2.MinOccurs = new decimal(1);
			any2.ProcessContents = XmlSchemaContentProcessing.Lax;
			sequence.Items.Add(any2);
			XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
			attribute1.Name = "namespace";
			// The fixed value is the Namespace of the freshly built data set, so it matches the
			// schema just added to xs.
			attribute1.FixedValue = ds.Namespace;
			type.Attributes.Add(attribute1);
			XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
			attribute2.Name = "tableTypeName";
			attribute2.FixedValue = "SPFileHead";
			type.Attributes.Add(attribute2);
			// The sequence is attached after both items are added. Its item order, schema first
			// and diffgram second, is the order the serialized content must follow.
			type.Particle = sequence;
			return type;
		}

		#region| Methods |
		/// <summary>
		/// Returns the base NewRow result as the typed row; the cast holds because NewRow goes
		/// through NewRowFromBuilder. The row is detached, and it joins the table only when passed
		/// to AddSPFileHeadRow.
		/// </summary>
		public SPFileHeadRow NewSPFileHeadRow() {
			return ((SPFileHeadRow)(this.NewRow()));
		}

		/// <summary>
		/// DataTable calls this for every row it builds, including through NewRow. That is why the
		/// table's rows are SPFileHeadRow.
		/// </summary>
		protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
			return new SPFileHeadRow(builder);
		}

		/// <summary>
		/// Rows.Add rejects a row that was created by another table or already belongs to one,
		/// throwing ArgumentException.
		/// </summary>
		public void AddSPFileHeadRow(SPFileHeadRow row) {
			this.Rows.Add(row);
		}

		/// <summary>
		/// Rows.Remove detaches the row at once, as Delete followed by AcceptChanges would. No
		/// Deleted state is kept, so the removal is not recorded as a pending change.
		/// </summary>
		public void RemoveSPFileHeadRow(SPFileHeadRow row) {
			this.Rows.Remove(row);
		}

		/// <summary>
		/// The base runs first, which also raises DataTable's own RowChanging event. Then the typed
		/// event gets the same row, cast to SPFileHeadRow, and the same action.
		/// </summary>
		protected override void OnRowChanging(DataRowChangeEventArgs e) {
			base.OnRowChanging(e);
			if ((this.SPFileHeadRowChangingEvent != null)) {
				this.SPFileHeadRowChangingEvent(this, new SPFileHeadRowChangeEventArgs(((SPFileHeadRow)(e.Row)), e.Action));
			}
		}

		/// <summary>
		/// Same order as OnRowChanging: the base event first, then the typed RowChanged event after
		/// the change is in place.
		/// </summary>
		protected override void OnRowChanged(DataRowChangeEventArgs e) {
			base.OnRowChanged(e);
			if ((this.SPFileHeadRowChangedEvent != null)) {
				this.SPFileHeadRowChangedEvent(this, new SPFileHeadRowChangeEventArgs(((SPFileHeadRow)(e.Row)), e.Action));
			}
		}

		/// <summary>
		/// Raised before the row is marked Deleted, so handlers can still read its current values.
		/// </summary>
		protected override void OnRowDeleting(DataRowChangeEventArgs e) {
			base.OnRowDeleting(e);
			if ((this.SPFileHeadRowDeletingEvent != null)) {
				this.SPFileHeadRowDeletingEvent(this, new SPFileHeadRowChangeEventArgs(((SPFileHeadRow)(e.Row)), e.Action));
			}
		}

		/// <summary>
		/// Here e.Row is already Deleted, so reading its current values throws
		/// DeletedRowInaccessibleException. Handlers must read the Original version instead.
		/// </summary>
		protected override void OnRowDeleted(DataRowChangeEventArgs e) {
			base.OnRowDeleted(e);
			if ((this.SPFileHeadRowDeletedEvent != null)) {
				this.SPFileHeadRowDeletedEvent(this, new SPFileHeadRowChangeEventArgs(((SPFileHeadRow)(e.Row)), e.Action));
			}
		}

		/// <summary>
		/// The base is called first, then the argument is cast directly to
		/// SPFileHeadColumnChangeEventArgs. Whatever raises the framework column event must
		/// therefore pass that subtype, or this cast throws InvalidCastException.
		/// </summary>
		protected override void FireColumnChanging(AlrilixDataColumnChangeEventArgs e) {
			base.FireColumnChanging(e);
			if ((this.SPFileHeadColumnChangingEvent != null)) {
				this.SPFileHeadColumnChangingEvent(this, ((SPFileHeadColumnChangeEventArgs)(e)));
			}
		}

		/// <summary>
		/// Same cast and order as FireColumnChanging, run after the base has handled the completed
		/// column change.
		/// </summary>
		protected override void FireColumnChanged(AlrilixDataColumnChangeEventArgs e) {
			base.FireColumnChanged(e);
			if ((this.SPFileHeadColumnChangedEvent != null)) {
				this.SPFileHeadColumnChangedEvent(this, ((SPFileHeadColumnChangeEventArgs)(e)));
			}
		}
		#endregion
	}
}
