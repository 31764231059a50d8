/*
 * Builds a typed ADO.NET table for ConsiderationRow records. It creates thirty-five columns, keeps
 * a field pointing at each one, gives them captions, defaults and length limits, names a
 * four-column key, and re-raises the standard row and column events with typed arguments.
 * InitClass sets everything up in a fixed order: AddUnboundColumns (empty here), AddBoundColumns,
 * ConfigureColumns, then InitKeys. That order means columns exist before they are configured or
 * keyed. InitVars fills the same fields a second way, by looking the columns up by name in an
 * already populated Columns collection, and NullVars clears them again. Rows are created as
 * ConsiderationRowRow through NewRowFromBuilder, which is what makes the row casts in this class
 * hold.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
	// Si occupa di manipolare solo i dai della tabella ConsiderationRow.
	// Eredita da EntityDataTable la quale eredita da System.Data.DataTable
	[global::System.Serializable()]
	[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetConsiderationRowDataTableSchema")]
	public class ConsiderationRowDataTable : BelriVel.Framework.Business.ALRILIXDataProvider.EntityDataTable 
	{
		
		/// <summary>
		/// Each column field is filled either by AddBoundColumns, which creates the column, or by
		/// InitVars, which looks it up by name. A field stays null if InitVars finds no column with
		/// that name, because the DataColumnCollection name indexer returns null for an unknown
		/// name. Every later use of these fields has to allow for null.
		/// </summary>
		private global::System.Data.DataColumn _CompanyCodeColumn;
		
		private global::System.Data.DataColumn _VATYearColumn;
		
		private global::System.Data.DataColumn _DocumentNumberColumn;
		
		private global::System.Data.DataColumn _ProtocolNumberColumn;
		
		private global::System.Data.DataColumn _RecordingDateColumn;
		
		private global::System.Data.DataColumn _RecordingNumberColumn;
		
		private global::System.Data.DataColumn _ReasonCodeColumn;
		
		private global::System.Data.DataColumn _LocationCodeColumn;
		
		private global::System.Data.DataColumn _VATDateColumn;
		
		private global::System.Data.DataColumn _VATRegisterIdColumn;
		
		private global::System.Data.DataColumn _VATTaxableColumn;
		
		private global::System.Data.DataColumn _VATAmountColumn;
		
		private global::System.Data.DataColumn _VATCodeColumn;

		private global::System.Data.DataColumn _CompanyGroupCodeColumn;

		private global::System.Data.DataColumn _DocCumulativeColumn;

		private global::System.Data.DataColumn _DocCumulativeRowColumn;

		private global::System.Data.DataColumn _MadeDateColumn;

		private global::System.Data.DataColumn _MadeUserColumn;

		private global::System.Data.DataColumn _ModelCodeColumn;

		private global::System.Data.DataColumn _SourceApplNameColumn;

		private global::System.Data.DataColumn _UpdateDateColumn;

		private global::System.Data.DataColumn _UpdateUserColumn;

		private global::System.Data.DataColumn _SourceApplTypeColumn;

		private global::System.Data.DataColumn _NonDeductVATPercColumn;

		private global::System.Data.DataColumn _PreviousYearsChangeColumn;

		private global::System.Data.DataColumn _CustSupplTypeColumn;

		private global::System.Data.DataColumn _CustSupplCodeColumn;

		private global::System.Data.DataColumn _DebitCreditColumn;

		private global::System.Data.DataColumn _SalePointColumn;

		private global::System.Data.DataColumn _DocumentDateColumn;

		private global::System.Data.DataColumn _VersionColumn;

		private global::System.Data.DataColumn _Company_CompanyNameColumn;

		private global::System.Data.DataColumn _Location_LocationNameColumn;

		private global::System.Data.DataColumn _AccountingRsn_ReasonNameColumn;

		private global::System.Data.DataColumn _VATCodeCode_VATNameColumn;

		/// <summary>
		/// Passes the fixed table name "ConsiderationRow" to the base. This is the same name the
		/// XML schema method writes into its tableTypeName attribute. CreateInstance also uses this
		/// constructor.
		/// </summary>
		public ConsiderationRowDataTable() : 
				base("ConsiderationRow")
		{
		}
		
		/// <summary>
		/// Hands an existing DataTable to the base constructor. How its columns reach the fields
		/// here depends on InitVars, which matches columns by name.
		/// </summary>
		protected internal ConsiderationRowDataTable(global::System.Data.DataTable table) : 
				base(table)
		{
		}
		
		/// <summary>
		/// Deserialization constructor. DataTable implements ISerializable, and the class is marked
		/// Serializable, so the runtime calls this constructor when it rebuilds a serialized table.
		/// </summary>
		protected internal ConsiderationRowDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
				base(info, context)
		{
		}
		
		/// <summary>
		/// Same table name as the parameterless constructor, but it also forwards doInitClass to
		/// the base. The base decides what the flag does.
		/// </summary>
		public ConsiderationRowDataTable(bool doInitClass) : 
				base("ConsiderationRow", doInitClass)
		{
		}
		
		/// <summary>
		/// Casts the row at rowNumber to the typed row. The cast holds because NewRowFromBuilder
		/// builds ConsiderationRowRow instances. An index outside 0 to Rows.Count - 1 fails inside
		/// DataRowCollection before the cast is reached.
		/// </summary>
		public ConsiderationRowRow this[int rowNumber]
		{
			get
			{
				return ((ConsiderationRowRow)(this.Rows[rowNumber]));
			}
		}
		/// <summary>
		/// Casts the base CurrentEntityDataSet to the typed data set. A null value passes through
		/// as null. A data set of another type makes the explicit cast throw InvalidCastException.
		/// </summary>
		public ConsiderationRowDataSet ActualDataSet
		{
			get
			{
				return (ConsiderationRowDataSet)this.CurrentEntityDataSet;
			}
		}
		/// <summary>
		/// Column accessors return the cached field and do no lookup of their own. They return null
		/// before AddBoundColumns or InitVars has run, after NullVars, or when InitVars did not
		/// find the named column.
		/// </summary>
		public global::System.Data.DataColumn CompanyCodeColumn
		{
			get
			{
				return this._CompanyCodeColumn;
			}
		}
		
		public global::System.Data.DataColumn VATYearColumn
		{
			get
			{
				return this._VATYearColumn;
			}
		}
		
		public global::System.Data.DataColumn DocumentNumberColumn
		{
			get
			{
				return this._DocumentNumberColumn;
			}
		}
		
		public global::System.Data.DataColumn ProtocolNumberColumn 
		{
			get
			{
				return this._ProtocolNumberColumn;
			}
		}

		public global::System.Data.DataColumn RecordingDateColumn  
		{
			get
			{
				return this._RecordingDateColumn;
			}
		}

		public global::System.Data.DataColumn RecordingNumberColumn
		{
			get
			{
				return this._RecordingNumberColumn;
			}
		}

		public global::System.Data.DataColumn ReasonCodeColumn                    
		{
			get
			{
				return this._ReasonCodeColumn;
			}
		}

		public global::System.Data.DataColumn LocationCodeColumn                  
		{
			get
			{
				return this._LocationCodeColumn;
			}
		}

		public global::System.Data.DataColumn VATDateColumn                       
		{
			get
			{
				return this._VATDateColumn;
			}
		}

		public global::System.Data.DataColumn VATRegisterIdColumn                 
		{
			get
			{
				return this._VATRegisterIdColumn;
			}
		}

		public global::System.Data.DataColumn VATTaxableColumn                    
		{
			get
			{
				return this._VATTaxableColumn;
			}
		}

		public global::System.Data.DataColumn VATAmountColumn                     
		{
			get
			{
				return this._VATAmountColumn;
			}
		}

		public global::System.Data.DataColumn VATCodeColumn                       
		{
			get
			{
				return this._VATCodeColumn;
			}
		}

		public global::System.Data.DataColumn CompanyGroupCodeColumn              
		{
			get
			{
				return this._CompanyGroupCodeColumn;
			}
		}

		public global::System.Data.DataColumn DocCumulativeColumn                 
		{
			get
			{
				return this._DocCumulativeColumn;
			}
		}

		public global::System.Data.DataColumn DocCumulativeRowColumn              
		{
			get
			{
				return this._DocCumulativeRowColumn;
			}
		}

		public global::System.Data.DataColumn MadeDateColumn                      
		{
			get
			{
				return this._MadeDateColumn;
			}
		}

		public global::System.Data.DataColumn MadeUserColumn                      
		{
			get
			{
				return this._MadeUserColumn;
			}
		}

		public global::System.Data.DataColumn ModelCodeColumn                     
		{
			get
			{
				return this._ModelCodeColumn;
			}
		}

		public global::System.Data.DataColumn SourceApplNameColumn                
		{
			get
			{
				return this._SourceApplNameColumn;
			}
		}

		public global::System.Data.DataColumn UpdateDateColumn                    
		{
			get
			{
				return this._UpdateDateColumn;
			}
		}

		public global::System.Data.DataColumn UpdateUserColumn                    
		{
			get
			{
				return this._UpdateUserColumn;
			}
		}

		public global::System.Data.DataColumn SourceApplTypeColumn                
		{
			get
			{
				return this._SourceApplTypeColumn;
			}
		}

		public global::System.Data.DataColumn NonDeductVATPercColumn              
		{
			get
			{
				return this._NonDeductVATPercColumn;
			}
		}

		public global::System.Data.DataColumn PreviousYearsChangeColumn           
		{
			get
			{
				return this._PreviousYearsChangeColumn;
			}
		}

		public global::System.Data.DataColumn CustSupplTypeColumn                 
		{
			get
			{
				return this._CustSupplTypeColumn;
			}
		}

		public global::System.Data.DataColumn CustSupplCodeColumn                 
		{
			get
			{
				return this._CustSupplCodeColumn;
			}
		}

		public global::System.Data.DataColumn DebitCreditColumn                   
		{
			get
			{
				return this._DebitCreditColumn;
			}
		}

		public global::System.Data.DataColumn SalePointColumn                     
		{
			get
			{
				return this._SalePointColumn;
			}
		}

		public global::System.Data.DataColumn DocumentDateColumn                  
		{
			get
			{
				return this._DocumentDateColumn;
			}
		}

		/// <summary>
		/// The Version column is typed byte[] by AddBoundColumns. ConfigureColumns gives it no
		/// MaxLength and sets its caption to null rather than to a label.
		/// </summary>
		public global::System.Data.DataColumn VersionColumn                       
		{
			get
			{
				return this._VersionColumn;
			}
		}

		/// <summary>
		/// This accessor and the next three belong to the name columns. ConfigureColumns sets only
		/// AllowDBNull and Caption on these four, so their DefaultValue and MaxLength keep the
		/// DataColumn defaults, where a MaxLength of -1 means no limit.
		/// </summary>
		public global::System.Data.DataColumn Company_CompanyNameColumn           
		{
			get
			{
				return this._Company_CompanyNameColumn;
			}
		}

		public global::System.Data.DataColumn Location_LocationNameColumn         
		{
			get
			{
				return this._Location_LocationNameColumn;
			}
		}

		public global::System.Data.DataColumn AccountingRsn_ReasonNameColumn     
		{
			get
			{
				return this._AccountingRsn_ReasonNameColumn;
			}
		}

		public global::System.Data.DataColumn VATCodeCode_VATNameColumn          
		{
			get
			{
				return this._VATCodeCode_VATNameColumn;
			}
		}

		/// <summary>
		/// The six typed events below are raised only by the overrides at the end of the class.
		/// Each one fires after the matching base handler has run, and only when at least one
		/// handler is attached.
		/// </summary>
		public event ConsiderationRowRowChangeEventHandler ConsiderationRowRowChanging;
		public event ConsiderationRowRowChangeEventHandler ConsiderationRowRowChanged;
		public event ConsiderationRowRowChangeEventHandler ConsiderationRowRowDeleting;		
		public event ConsiderationRowRowChangeEventHandler ConsiderationRowRowDeleted;		
		public event ConsiderationRowColumnChangeEventHandler ConsiderationRowColumnChanging;		
		public event ConsiderationRowColumnChangeEventHandler ConsiderationRowColumnChanged;		
		
		/// <summary>
		/// DataTable.Clone and Copy call CreateInstance to get an empty table of the same type.
		/// Returning the typed class keeps clones typed, and the parameterless constructor gives
		/// the clone the name "ConsiderationRow".
		/// </summary>
		protected override global::System.Data.DataTable CreateInstance()                                                 
		{
			return new ConsiderationRowDataTable();
		}

		/// <summary>
		/// Tells DataTable that rows are ConsiderationRowRow, so typed row arrays are built with
		/// this type. It must agree with the row type created in NewRowFromBuilder.
		/// </summary>
		protected override global::System.Type GetRowType()                                                               
		{
			return typeof(ConsiderationRowRow);
		}

		/// <summary>
		/// Inizializza le chiavi della tabella.
		/// </summary>
		public override void InitKeys()
		{
			// The base keys are set up first, then this table names its own key: CompanyCode,
			// VATYear, DocCumulative and DocCumulativeRow. These strings must match the column
			// names used in AddBoundColumns exactly. Example: company "A", year 2020 and
			// DocCumulative 7 can appear once with DocCumulativeRow 1 and once with
			// DocCumulativeRow 2, since the full four-value combination differs. InitClass runs
			// InitKeys after ConfigureColumns, so whatever SetPrimaryKeys changes on these columns
			// is applied after their AllowDBNull has been set to true.
			base.InitKeys();

			// Imposto le chiavi della tabella avendo cura di impostare il nome delle variabili membro corrette
			//
			this.SetPrimaryKeys(new string[] {
				"CompanyCode",
				"VATYear",
				"DocCumulative",
				"DocCumulativeRow" });

		}

		/// <summary>
		/// Inizializza le variabili membro.
		/// </summary>
		public override void InitVars()
		{
			// Imposto variabile membro delle colonne avendo cura di impostare 
			// il nome alla variabile membro corretto
			//
			this._CompanyCodeColumn = base.Columns["CompanyCode"];
			// Unlike AddBoundColumns, InitVars only reads Columns and creates nothing. The string
			// for each lookup must equal the name given in AddBoundColumns. A name that does not
			// match leaves the field null, and ConfigureColumns then skips that column.
			this._VATYearColumn = base.Columns["VATYear"];
			this._DocumentNumberColumn = base.Columns["DocumentNumber"];
			this._ProtocolNumberColumn = base.Columns["ProtocolNumber"];
			this._RecordingDateColumn = base.Columns["RecordingDate"];
			this._RecordingNumberColumn = base.Columns["RecordingNumber"];
			this._ReasonCodeColumn = base.Columns["ReasonCode"];
			this._LocationCodeColumn = base.Columns["LocationCode"];
			this._VATDateColumn = base.Columns["VATDate"];
			this._VATRegisterIdColumn = base.Columns["VATRegisterId"];
			this._VATTaxableColumn = base.Columns["VATTaxable"];
			this._VATAmountColumn = base.Columns["VATAmount"];
			this._VATCodeColumn = base.Columns["VATCode"];
			this._CompanyGroupCodeColumn = base.Columns["CompanyGroupCode"];
			this._DocCumulativeColumn = base.Columns["DocCumulative"];
			this._DocCumulativeRowColumn = base.Columns["DocCumulativeRow"];
			this._MadeDateColumn = base.Columns["MadeDate"];
			this._MadeUserColumn = base.Columns["MadeUser"];
			this._ModelCodeColumn = base.Columns["ModelCode"];
			this._SourceApplNameColumn = base.Columns["SourceApplName"];
			this._UpdateDateColumn = base.Columns["UpdateDate"];
			this._UpdateUserColumn = base.Columns["UpdateUser"];
			this._SourceApplTypeColumn = base.Columns["SourceApplType"];
			this._NonDeductVATPercColumn = base.Columns["NonDeductVATPerc"];
			this._PreviousYearsChangeColumn = base.Columns["PreviousYearsChange"];
			this._CustSupplTypeColumn = base.Columns["CustSupplType"];
			this._CustSupplCodeColumn = base.Columns["CustSupplCode"];
			this._DebitCreditColumn = base.Columns["DebitCredit"];
			this._SalePointColumn = base.Columns["SalePoint"];
			this._DocumentDateColumn = base.Columns["DocumentDate"];
			this._VersionColumn = base.Columns["Version"];
			this._Company_CompanyNameColumn = base.Columns["Company_CompanyName"];
			this._Location_LocationNameColumn = base.Columns["Location_LocationName"];
			this._AccountingRsn_ReasonNameColumn = base.Columns["AccountingRsn_ReasonName"];
			this._VATCodeCode_VATNameColumn = base.Columns["VATCodeCode_VATName"];

		}

		/// <summary>
		/// Annulla le variabili membro.
		/// </summary>
		public override void NullVars()
		{
			// Annullo variabile membro delle colonne
			//
			this._CompanyCodeColumn = null;
			// Only the cached references are cleared; the columns stay in the table's Columns
			// collection. After this call every accessor returns null until InitVars or
			// AddBoundColumns fills the fields again.
			this._VATYearColumn = null;
			this._DocumentNumberColumn = null;
			this._ProtocolNumberColumn = null;
			this._RecordingDateColumn = null;
			this._RecordingNumberColumn = null;
			this._ReasonCodeColumn = null;
			this._LocationCodeColumn = null;
			this._VATDateColumn = null;
			this._VATRegisterIdColumn = null;
			this._VATTaxableColumn = null;
			this._VATAmountColumn = null;
			this._VATCodeColumn = null;
			this._CompanyGroupCodeColumn = null;
			this._DocCumulativeColumn = null;
			this._DocCumulativeRowColumn = null;
			this._MadeDateColumn = null;
			this._MadeUserColumn = null;
			this._ModelCodeColumn = null;
			this._SourceApplNameColumn = null;
			this._UpdateDateColumn = null;
			this._UpdateUserColumn = null;
			this._SourceApplTypeColumn = null;
			this._NonDeductVATPercColumn = null;
			this._PreviousYearsChangeColumn = null;
			this._CustSupplTypeColumn = null;
			this._CustSupplCodeColumn = null;
			this._DebitCreditColumn = null;
			this._SalePointColumn = null;
			this._DocumentDateColumn = null;
			this._VersionColumn = null;
			this._Company_CompanyNameColumn = null;
			this._Location_LocationNameColumn = null;
			this._AccountingRsn_ReasonNameColumn = null;
			this._VATCodeCode_VATNameColumn = null;

		}

		/// <summary>
		/// Inizializza tutti i parametri della classe.
		/// </summary>
		public override void InitClass()
		{
			// Inizializzo dapprima tutte le colonne non facenti parte della tabella fisica
			this.AddUnboundColumns();

			// Adesso proseguo con l'aggiungere tutte le colonne appartenenti alla tabella fisica
			this.AddBoundColumns();
			
			// Imposto i campi secondo le specifiche dei meta-dati
			//
			this.ConfigureColumns();

			// Imposto le chiavi.
			this.InitKeys();
		}

		/// <summary>
		/// Imposta i campi della tabella secondo le specifiche dei meta-dati. 
		/// </summary>
		public override void ConfigureColumns()
		{
			// 
			// CompanyCode
			// 
			if ((this._CompanyCodeColumn != null)) {
				// In InitClass this method runs after AddBoundColumns, so all fields are set at
				// that point. The null check on every block matters when the fields come from
				// InitVars and a column is missing. Every column here, key columns included, gets
				// AllowDBNull = true. The caption is a display label, and MaxLength only limits
				// string values. Example: an 11-character company code assigned to a row is
				// rejected by DataColumn, because the limit here is 10.
				this._CompanyCodeColumn.AllowDBNull = true;
				this._CompanyCodeColumn.Caption = "Codice azienda";
				this._CompanyCodeColumn.DefaultValue = null;
				this._CompanyCodeColumn.MaxLength = 10;
			}

			// 
			// VATYear
			// 
			if ((this._VATYearColumn != null)) {
				// VATYear is an int column, so it gets no MaxLength, unlike the string codes
				// around it.
				this._VATYearColumn.AllowDBNull = true;
				this._VATYearColumn.Caption = "Anno";
				this._VATYearColumn.DefaultValue = null;
			}

			// 
			// DocumentNumber
			// 
			if ((this._DocumentNumberColumn != null)) {
				this._DocumentNumberColumn.AllowDBNull = true;
				this._DocumentNumberColumn.Caption = "Numero documento";
				this._DocumentNumberColumn.DefaultValue = null;
				// DocumentNumber and ProtocolNumber both accept at most 20 characters. A longer
				// value assigned to a row is rejected by the column when it is set, not later when
				// the row is saved.
				this._DocumentNumberColumn.MaxLength = 20;
			}

			// 
			// ProtocolNumber
			// 
			if ((this._ProtocolNumberColumn != null)) {
				this._ProtocolNumberColumn.AllowDBNull = true;
				this._ProtocolNumberColumn.Caption = "Numero protocollo";
				this._ProtocolNumberColumn.DefaultValue = null;
				this._ProtocolNumberColumn.MaxLength = 20;
			}

			// 
			// RecordingDate
			// 
			if ((this._RecordingDateColumn != null)) {
				this._RecordingDateColumn.AllowDBNull = true;
				this._RecordingDateColumn.Caption = "Data registrazione";
				this._RecordingDateColumn.DefaultValue = null;
			}

			// 
			// RecordingNumber
			// 
			if ((this._RecordingNumberColumn != null)) {
				this._RecordingNumberColumn.AllowDBNull = true;
				this._RecordingNumberColumn.Caption = "Numero registrazione";
				this._RecordingNumberColumn.DefaultValue = null;
				// RecordingNumber is typed string in AddBoundColumns, not int, so its 10-character
				// limit counts characters, not digits of a number.
				this._RecordingNumberColumn.MaxLength = 10;
			}

			// 
			// ReasonCode
			// 
			if ((this._ReasonCodeColumn != null)) {
				this._ReasonCodeColumn.AllowDBNull = true;
				this._ReasonCodeColumn.Caption = "Codice causale";
				this._ReasonCodeColumn.DefaultValue = null;
				// ReasonCode and VATCode are the shortest codes at 5 characters. CompanyGroupCode
				// further down allows 80.
				this._ReasonCodeColumn.MaxLength = 5;
			}

			// 
			// LocationCode
			// 
			if ((this._LocationCodeColumn != null)) {
				this._LocationCodeColumn.AllowDBNull = true;
				this._LocationCodeColumn.Caption = "Codice sede";
				this._LocationCodeColumn.DefaultValue = null;
				this._LocationCodeColumn.MaxLength = 10;
			}

			// 
			// VATDate
			// 
			if ((this._VATDateColumn != null)) {
				this._VATDateColumn.AllowDBNull = true;
				this._VATDateColumn.Caption = "Data competenza IVA";
				this._VATDateColumn.DefaultValue = null;
			}

			// 
			// VATRegisterId
			// 
			if ((this._VATRegisterIdColumn != null)) {
				this._VATRegisterIdColumn.AllowDBNull = true;
				this._VATRegisterIdColumn.Caption = "Registro IVA";
				this._VATRegisterIdColumn.DefaultValue = null;
				this._VATRegisterIdColumn.MaxLength = 10;
			}

			// 
			// VATTaxable
			// 
			if ((this._VATTaxableColumn != null)) {
				this._VATTaxableColumn.AllowDBNull = true;
				this._VATTaxableColumn.Caption = "Importo imponibile";
				// VATTaxable and VATAmount are decimal columns with no default. A new row leaves
				// them empty until they are assigned.
				this._VATTaxableColumn.DefaultValue = null;
			}

			// 
			// VATAmount
			// 
			if ((this._VATAmountColumn != null)) {
				this._VATAmountColumn.AllowDBNull = true;
				this._VATAmountColumn.Caption = "Importo IVA";
				this._VATAmountColumn.DefaultValue = null;
			}

			// 
			// VATCode
			// 
			if ((this._VATCodeColumn != null)) {
				this._VATCodeColumn.AllowDBNull = true;
				this._VATCodeColumn.Caption = "Codice IVA";
				this._VATCodeColumn.DefaultValue = null;
				this._VATCodeColumn.MaxLength = 5;
			}

			// 
			// CompanyGroupCode
			// 
			if ((this._CompanyGroupCodeColumn != null)) {
				this._CompanyGroupCodeColumn.AllowDBNull = true;
				this._CompanyGroupCodeColumn.Caption = "Gruppo aziende";
				this._CompanyGroupCodeColumn.DefaultValue = null;
				this._CompanyGroupCodeColumn.MaxLength = 80;
			}

			// 
			// DocCumulative
			// 
			if ((this._DocCumulativeColumn != null)) {
				this._DocCumulativeColumn.AllowDBNull = true;
				this._DocCumulativeColumn.Caption = "Progressivo documento";
				// DocCumulative and DocCumulativeRow are the int parts of the four-column key
				// named in InitKeys. Like CompanyCode and VATYear, they keep AllowDBNull = true
				// here.
				this._DocCumulativeColumn.DefaultValue = null;
			}
			
			// 
			// DocCumulativeRow
			// 
			if ((this._DocCumulativeRowColumn != null)) {
				this._DocCumulativeRowColumn.AllowDBNull = true;
				this._DocCumulativeRowColumn.Caption = "Riga del documento";
				this._DocCumulativeRowColumn.DefaultValue = null;
			}

			// 
			// MadeDate
			// 
			if ((this._MadeDateColumn != null)) {
				this._MadeDateColumn.AllowDBNull = true;
				this._MadeDateColumn.Caption = "Data di creazione";
				this._MadeDateColumn.DefaultValue = null;
			}

			// 
			// MadeUser
			// 
			if ((this._MadeUserColumn != null)) {
				this._MadeUserColumn.AllowDBNull = true;
				this._MadeUserColumn.Caption = "Utente di creazione";
				this._MadeUserColumn.DefaultValue = null;
			}

			// 
			// ModelCode
			// 
			if ((this._ModelCodeColumn != null)) {
				this._ModelCodeColumn.AllowDBNull = true;
				this._ModelCodeColumn.Caption = "Modello piano conti";
				this._ModelCodeColumn.DefaultValue = null;
				this._ModelCodeColumn.MaxLength = 10;
			}

			// 
			// SourceApplName
			// 
			if ((this._SourceApplNameColumn != null)) {
				this._SourceApplNameColumn.AllowDBNull = true;
				this._SourceApplNameColumn.Caption = "Nome applicazione provenienza";
				this._SourceApplNameColumn.DefaultValue = null;
				this._SourceApplNameColumn.MaxLength = 20;
			}

			// 
			// UpdateDate
			// 
			if ((this._UpdateDateColumn != null)) {
				this._UpdateDateColumn.AllowDBNull = true;
				this._UpdateDateColumn.Caption = "Data di modifica";
				this._UpdateDateColumn.DefaultValue = null;
			}

			// 
			// UpdateUser
			// 
			if ((this._UpdateUserColumn != null)) {
				this._UpdateUserColumn.AllowDBNull = true;
				this._UpdateUserColumn.Caption = "Utente di modifica";
				this._UpdateUserColumn.DefaultValue = null;
			}

			// 
			// SourceApplType
			// 
			if ((this._SourceApplTypeColumn != null)) {
				this._SourceApplTypeColumn.AllowDBNull = true;
				this._SourceApplTypeColumn.Caption = "Applicazione di provenienza";
				// The column is typed int in AddBoundColumns, so the enum member is converted with
				// Convert.ToInt32 to store its underlying integer. An enum value stored directly
				// would not match the column type.
				this._SourceApplTypeColumn.DefaultValue = global::System.Convert.ToInt32(BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType.eFiscali);
			}

			// 
			// NonDeductVATPerc
			// 
			if ((this._NonDeductVATPercColumn != null)) {
				this._NonDeductVATPercColumn.AllowDBNull = true;
				this._NonDeductVATPercColumn.Caption = "Percentuale indetraibile";
				// The default comes from parsing the given text with AlrilixDecimal.Parse. The
				// text uses a comma as its decimal separator. The result must suit the column,
				// which AddBoundColumns created as decimal.
				this._NonDeductVATPercColumn.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
			}

			// 
			// PreviousYearsChange
			// 
			if ((this._PreviousYearsChangeColumn != null)) {
				this._PreviousYearsChangeColumn.AllowDBNull = true;
				this._PreviousYearsChangeColumn.Caption = "Variazione anni precedenti";
				// PreviousYearsChange is a bool column. Its default is whatever AlrilixBool.Parse
				// returns for the text "False".
				this._PreviousYearsChangeColumn.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixBool.Parse("False");
			}

			// 
			// CustSupplType
			// 
			if ((this._CustSupplTypeColumn != null)) {
				this._CustSupplTypeColumn.AllowDBNull = true;
				this._CustSupplTypeColumn.Caption = "Tipo cli/for";
				// CustSupplType defaults to the integer of the Customer enum member, converted the
				// same way as SourceApplType, so a new row is a customer unless it is changed.
				this._CustSupplTypeColumn.DefaultValue = global::System.Convert.ToInt32(BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType.Customer);
			}

			// 
			// CustSupplCode
			// 
			if ((this._CustSupplCodeColumn != null)) {
				this._CustSupplCodeColumn.AllowDBNull = true;
				this._CustSupplCodeColumn.Caption = "Codice cli/for";
				this._CustSupplCodeColumn.DefaultValue = null;
				// The customer or supplier code is limited to 13 characters, unlike the 10 of most
				// other codes here.
				this._CustSupplCodeColumn.MaxLength = 13;
			}

			// 
			// DebitCredit
			// 
			if ((this._DebitCreditColumn != null)) {
				this._DebitCreditColumn.AllowDBNull = true;
				this._DebitCreditColumn.Caption = "Segno";
				// DebitCredit is an int column. New rows get the integer of the Debit enum member
				// as their default.
				this._DebitCreditColumn.DefaultValue = global::System.Convert.ToInt32(BelriVel.eFiscali.SharedObjects.Enumerations.DebitCredit.Debit);
			}

			// 
			// SalePoint
			// 
			if ((this._SalePointColumn != null)) {
				this._SalePointColumn.AllowDBNull = true;
				this._SalePointColumn.Caption = "Punto vendita";
				this._SalePointColumn.DefaultValue = null;
				this._SalePointColumn.MaxLength = 10;
			}

			// 
			// DocumentDate
			// 
			if ((this._DocumentDateColumn != null)) {
				this._DocumentDateColumn.AllowDBNull = true;
				this._DocumentDateColumn.Caption = "Data documento";
				this._DocumentDateColumn.DefaultValue = null;
			}

			// 
			// Company_CompanyName
			// 
			if ((this._Company_CompanyNameColumn != null)) {
				// The four name columns get only AllowDBNull and Caption. No DefaultValue or
				// MaxLength is set, so longer text and empty values both fit.
				this._Company_CompanyNameColumn.AllowDBNull = true;
				this._Company_CompanyNameColumn.Caption = "Ragione sociale";
			}

			// 
			// Location_LocationName
			// 
			if ((this._Location_LocationNameColumn != null)) {
				// Location_LocationName and VATCodeCode_VATName share the caption "Descrizione".
				// Anything that tells columns apart by caption has to use ColumnName for these
				// two.
				this._Location_LocationNameColumn.AllowDBNull = true;
				this._Location_LocationNameColumn.Caption = "Descrizione";
			}

			// 
			// AccountingRsn_ReasonName
			// 
			if ((this._AccountingRsn_ReasonNameColumn != null)) {
				this._AccountingRsn_ReasonNameColumn.AllowDBNull = true;
				this._AccountingRsn_ReasonNameColumn.Caption = "Descrizione causale";
			}

			// 
			// VATCodeCode_VATName
			// 
			if ((this._VATCodeCode_VATNameColumn != null)) {
				this._VATCodeCode_VATNameColumn.AllowDBNull = true;
				this._VATCodeCode_VATNameColumn.Caption = "Descrizione";
			}

			//
			// Version
			// 
			if ((this._VersionColumn != null)) {
				// Version is configured last although AddBoundColumns creates it before the name
				// columns. Each block touches only its own column, so the order of the blocks has
				// no effect.
				this._VersionColumn.AllowDBNull = true;
				this._VersionColumn.Caption = null;
				this._VersionColumn.DefaultValue = null;
			}
		}

		/// <summary>
		/// Inizializza tutte le colonne non facenti parte della tabella fisica.
		/// </summary>
		public override void AddUnboundColumns()
		{

		}

		/// <summary>
		/// Inizializza tute le colonne facenti parte della tabella fisica e le aggiungo alla tabella.
		/// </summary>
		public override void AddBoundColumns()
		{
			//
			// Inizializzo ed aggiungo la colonna CompanyCode
			// 
			this._CompanyCodeColumn = new global::System.Data.DataColumn("CompanyCode", typeof(string), null, global::System.Data.MappingType.Element);
			// Each column is created with its name, its .NET type, no expression and
			// MappingType.Element, so it is written as an XML element. The field is assigned
			// before Columns.Add so the accessors can return it, and the add order fixes the
			// column ordinals. Adding a name that already exists throws DuplicateNameException, so
			// this method cannot run twice on the same table.
			base.Columns.Add(this._CompanyCodeColumn);
			//
			// Inizializzo ed aggiungo la colonna VATYear
			// 
			this._VATYearColumn = new global::System.Data.DataColumn("VATYear", typeof(int), null, global::System.Data.MappingType.Element);
			// VATYear is created as int. It is one of the four key columns named in InitKeys.
			base.Columns.Add(this._VATYearColumn);
			//
			// Inizializzo ed aggiungo la colonna DocumentNumber
			// 
			this._DocumentNumberColumn = new global::System.Data.DataColumn("DocumentNumber", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._DocumentNumberColumn);
			//
			// Inizializzo ed aggiungo la colonna ProtocolNumber
			// 
			this._ProtocolNumberColumn = new global::System.Data.DataColumn("ProtocolNumber", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._ProtocolNumberColumn);
			//
			// Inizializzo ed aggiungo la colonna RecordingDate
			// 
			this._RecordingDateColumn = new global::System.Data.DataColumn("RecordingDate", typeof(System.DateTime), null, global::System.Data.MappingType.Element);
			// RecordingDate, VATDate, MadeDate, UpdateDate and DocumentDate all use DateTime.
			base.Columns.Add(this._RecordingDateColumn);
			//
			// Inizializzo ed aggiungo la colonna RecordingNumber
			// 
			this._RecordingNumberColumn = new global::System.Data.DataColumn("RecordingNumber", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._RecordingNumberColumn);
			//
			// Inizializzo ed aggiungo la colonna ReasonCode
			// 
			this._ReasonCodeColumn = new global::System.Data.DataColumn("ReasonCode", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._ReasonCodeColumn);
			//
			// Inizializzo ed aggiungo la colonna LocationCode
			// 
			this._LocationCodeColumn = new global::System.Data.DataColumn("LocationCode", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._LocationCodeColumn);
			//
			// Inizializzo ed aggiungo la colonna VATDate
			// 
			this._VATDateColumn = new global::System.Data.DataColumn("VATDate", typeof(System.DateTime), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._VATDateColumn);
			//
			// Inizializzo ed aggiungo la colonna VATRegisterId
			// 
			this._VATRegisterIdColumn = new global::System.Data.DataColumn("VATRegisterId", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._VATRegisterIdColumn);
			//
			// Inizializzo ed aggiungo la colonna VATTaxable
			// 
			this._VATTaxableColumn = new global::System.Data.DataColumn("VATTaxable", typeof(decimal), null, global::System.Data.MappingType.Element);
			// The amount columns VATTaxable and VATAmount, and the NonDeductVATPerc column added
			// later, use decimal.
			base.Columns.Add(this._VATTaxableColumn);
			//
			// Inizializzo ed aggiungo la colonna VATAmount
			// 
			this._VATAmountColumn = new global::System.Data.DataColumn("VATAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._VATAmountColumn);
			//
			// Inizializzo ed aggiungo la colonna VATCode
			// 
			this._VATCodeColumn = new global::System.Data.DataColumn("VATCode", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._VATCodeColumn);
			//
			// Inizializzo ed aggiungo la colonna CompanyGroupCode
			// 
			this._CompanyGroupCodeColumn = new global::System.Data.DataColumn("CompanyGroupCode", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._CompanyGroupCodeColumn);
			//
			// Inizializzo ed aggiungo la colonna DocCumulative
			// 
			this._DocCumulativeColumn = new global::System.Data.DataColumn("DocCumulative", typeof(int), null, global::System.Data.MappingType.Element);
			// DocCumulative and DocCumulativeRow are int. Together with CompanyCode and VATYear
			// they make up the key names passed to SetPrimaryKeys.
			base.Columns.Add(this._DocCumulativeColumn);
			//
			// Inizializzo ed aggiungo la colonna DocCumulativeRow
			// 
			this._DocCumulativeRowColumn = new global::System.Data.DataColumn("DocCumulativeRow", typeof(int), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._DocCumulativeRowColumn);
			//
			// Inizializzo ed aggiungo la colonna MadeDate
			// 
			this._MadeDateColumn = new global::System.Data.DataColumn("MadeDate", typeof(System.DateTime), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._MadeDateColumn);
			//
			// Inizializzo ed aggiungo la colonna MadeUser
			// 
			this._MadeUserColumn = new global::System.Data.DataColumn("MadeUser", typeof(int), null, global::System.Data.MappingType.Element);
			// MadeUser and UpdateUser hold int values, not strings.
			base.Columns.Add(this._MadeUserColumn);
			//
			// Inizializzo ed aggiungo la colonna ModelCode
			// 
			this._ModelCodeColumn = new global::System.Data.DataColumn("ModelCode", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._ModelCodeColumn);
			//
			// Inizializzo ed aggiungo la colonna SourceApplName
			// 
			this._SourceApplNameColumn = new global::System.Data.DataColumn("SourceApplName", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._SourceApplNameColumn);
			//
			// Inizializzo ed aggiungo la colonna UpdateDate
			// 
			this._UpdateDateColumn = new global::System.Data.DataColumn("UpdateDate", typeof(System.DateTime), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._UpdateDateColumn);
			//
			// Inizializzo ed aggiungo la colonna UpdateUser
			// 
			this._UpdateUserColumn = new global::System.Data.DataColumn("UpdateUser", typeof(int), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._UpdateUserColumn);
			//
			// Inizializzo ed aggiungo la colonna SourceApplType
			// 
			this._SourceApplTypeColumn = new global::System.Data.DataColumn("SourceApplType", typeof(int), null, global::System.Data.MappingType.Element);
			// SourceApplType, CustSupplType and DebitCredit are int columns. ConfigureColumns
			// stores enum defaults in them through Convert.ToInt32 to match this type.
			base.Columns.Add(this._SourceApplTypeColumn);
			//
			// Inizializzo ed aggiungo la colonna NonDeductVATPerc
			// 
			this._NonDeductVATPercColumn = new global::System.Data.DataColumn("NonDeductVATPerc", typeof(decimal), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._NonDeductVATPercColumn);
			//
			// Inizializzo ed aggiungo la colonna PreviousYearsChange
			// 
			this._PreviousYearsChangeColumn = new global::System.Data.DataColumn("PreviousYearsChange", typeof(bool), null, global::System.Data.MappingType.Element);
			// PreviousYearsChange is the only bool column.
			base.Columns.Add(this._PreviousYearsChangeColumn);
			//
			// Inizializzo ed aggiungo la colonna CustSupplType
			// 
			this._CustSupplTypeColumn = new global::System.Data.DataColumn("CustSupplType", typeof(int), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._CustSupplTypeColumn);
			//
			// Inizializzo ed aggiungo la colonna CustSupplCode
			// 
			this._CustSupplCodeColumn = new global::System.Data.DataColumn("CustSupplCode", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._CustSupplCodeColumn);
			//
			// Inizializzo ed aggiungo la colonna DebitCredit
			// 
			this._DebitCreditColumn = new global::System.Data.DataColumn("DebitCredit", typeof(int), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._DebitCreditColumn);
			//
			// Inizializzo ed aggiungo la colonna SalePoint
			// 
			this._SalePointColumn = new global::System.Data.DataColumn("SalePoint", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._SalePointColumn);
			//
			// Inizializzo ed aggiungo la colonna DocumentDate
			// 
			this._DocumentDateColumn = new global::System.Data.DataColumn("DocumentDate", typeof(System.DateTime), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._DocumentDateColumn);
			//
			// Inizializzo ed aggiungo la colonna Version
			// 
			this._VersionColumn = new global::System.Data.DataColumn("Version", typeof(byte[]), null, global::System.Data.MappingType.Element);
			// Version is the only byte array column.
			base.Columns.Add(this._VersionColumn);
			//
			// Inizializzo ed aggiungo la colonna Company_CompanyName
			// 
			this._Company_CompanyNameColumn = new global::System.Data.DataColumn("Company_CompanyName", typeof(string), null, global::System.Data.MappingType.Element);
			// The four name columns are added last and get the same Element mapping as the stored
			// fields. InitVars and ConfigureColumns refer to them by these exact names.
			base.Columns.Add(this._Company_CompanyNameColumn);
			//
			// Inizializzo ed aggiungo la colonna Location_LocationName
			// 
			this._Location_LocationNameColumn = new global::System.Data.DataColumn("Location_LocationName", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._Location_LocationNameColumn);
			//
			// Inizializzo ed aggiungo la colonna AccountingRsn_ReasonName
			// 
			this._AccountingRsn_ReasonNameColumn = new global::System.Data.DataColumn("AccountingRsn_ReasonName", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._AccountingRsn_ReasonNameColumn);
			//
			// Inizializzo ed aggiungo la colonna VATCodeCode_VATName
			// 
			this._VATCodeCode_VATNameColumn = new global::System.Data.DataColumn("VATCodeCode_VATName", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._VATCodeCode_VATNameColumn);
		}

		/// <summary>
		/// The class-level XmlSchemaProviderAttribute names this static method, so XML
		/// serialization calls it to get the table's schema type. The method adds the data set's
		/// schema to xs through a freshly created ConsiderationRowDataSet. It then describes the
		/// content as a sequence of two parts: any number of elements from the XML Schema
		/// namespace, followed by exactly one element from the diffgram namespace.
		/// </summary>
		public static global::System.Xml.Schema.XmlSchemaComplexType GetConsiderationRowDataTableSchema(global::System.Xml.Schema.XmlSchemaSet xs)                         
		{
			global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
			global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
			ConsiderationRowDataSet ds = new ConsiderationRowDataSet();
			xs.Add(ds.GetAlrilixSchemaSerializable());
			global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
			any1.Namespace = "http://www.w3.org/2001/XMLSchema";
			any1.MinOccurs = new decimal(0);
			// For XmlSchemaAny, decimal.MaxValue is the value that means unbounded. This lets any
			// number of schema elements appear.
			any1.MaxOccurs = decimal.MaxValue;
			any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
			sequence.Items.Add(any1);
			global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
			any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
			// MaxOccurs is left at its default of 1, so exactly one diffgram element is expected.
			any2.MinOccurs = new decimal(1);
			any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
			sequence.Items.Add(any2);
			global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
			attribute1.Name = "namespace";
			// Both attributes have fixed values. One is the data set's Namespace, and the other is
			// the table type name "ConsiderationRow", which matches the name the constructors pass
			// to the base.
			attribute1.FixedValue = ds.Namespace;
			type.Attributes.Add(attribute1);
			global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
			attribute2.Name = "tableTypeName";
			attribute2.FixedValue = "ConsiderationRow";
			type.Attributes.Add(attribute2);
			type.Particle = sequence;
			return type;
		}

		public ConsiderationRowRow NewConsiderationRowRow()                                                               
		{
			// DataTable.NewRow builds the row through NewRowFromBuilder, so the cast to
			// ConsiderationRowRow holds. The returned row is detached until it is passed to
			// AddConsiderationRowRow.
			return ((ConsiderationRowRow)(this.NewRow()));
		}

		protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)    
		{
			// Every row this table creates, whether new or loaded, is built here. That is what
			// keeps all the ConsiderationRowRow casts in this class valid.
			return new ConsiderationRowRow(builder);
		}

		public void AddConsiderationRowRow(ConsiderationRowRow row)                                                       
		{
			// Adds the row to the table's Rows. DataRowCollection.Add throws if the row already
			// belongs to a table.
			this.Rows.Add(row);
		}

		public void RemoveConsiderationRowRow(ConsiderationRowRow row)                                                    
		{
			// DataRowCollection.Remove drops the row from the table completely, rather than
			// marking it Deleted as DataRow.Delete does. A later change set therefore has no
			// deleted row to report.
			this.Rows.Remove(row);
		}

		protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
		{
			// The base handler runs first, so the standard RowChanging event fires before the
			// typed one. The typed arguments wrap the same row, cast to ConsiderationRowRow, and
			// the same action.
			base.OnRowChanging(e);
			if ((this.ConsiderationRowRowChanging != null)) {
				this.ConsiderationRowRowChanging(this, new ConsiderationRowRowChangeEventArgs(((ConsiderationRowRow)(e.Row)), e.Action));
			}
		}
		
		protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)                                
		{
			// Same pattern for RowChanged: base first, then the typed event, raised only when a
			// handler is attached.
			base.OnRowChanged(e);
			if ((this.ConsiderationRowRowChanged != null)) {
				this.ConsiderationRowRowChanged(this, new ConsiderationRowRowChangeEventArgs(((ConsiderationRowRow)(e.Row)), e.Action));
			}
		}
		
		protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)                               
		{
			// Deleting fires while the row can still be read, so handlers of the typed event can
			// inspect its values before deletion completes.
			base.OnRowDeleting(e);
			if ((this.ConsiderationRowRowDeleting != null)) {
				this.ConsiderationRowRowDeleting(this, new ConsiderationRowRowChangeEventArgs(((ConsiderationRowRow)(e.Row)), e.Action));
			}
		}
		
		protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)                                
		{
			// Base OnRowDeleted runs before the typed Deleted event. By then the row is in the
			// Deleted state.
			base.OnRowDeleted(e);
			if ((this.ConsiderationRowRowDeleted != null)) {
				this.ConsiderationRowRowDeleted(this, new ConsiderationRowRowChangeEventArgs(((ConsiderationRowRow)(e.Row)), e.Action));
			}
		}

		protected override void FireColumnChanging(BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs e)
		{
			// The base FireColumnChanging runs first. The arguments are then cast to
			// ConsiderationRowColumnChangeEventArgs and passed on as they are, not wrapped. The
			// cast is evaluated only when a handler is attached, and it needs the arguments to be
			// of that type.
			base.FireColumnChanging(e);
			if ((this.ConsiderationRowColumnChanging != null)) {
				this.ConsiderationRowColumnChanging(this, ((ConsiderationRowColumnChangeEventArgs)(e)));
			}
		}
		
		protected override void FireColumnChanged(BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs e)                                                     
		{
			// Mirrors FireColumnChanging for the Changed notification: base first, then the typed
			// event with the same cast arguments.
			base.FireColumnChanged(e);
			if ((this.ConsiderationRowColumnChanged != null)) {
				this.ConsiderationRowColumnChanged(this, ((ConsiderationRowColumnChangeEventArgs)(e)));
			}
		}

	}
}
