namespace BelriVel.eFiscali.SupplyVATOperations.DL {
    #region Using directives

    using System;
    using System.Data;
    using System.Runtime.Serialization;
    using System.Xml.Schema;
    using BelriVel.Framework.DataProvider;
    using System.ComponentModel;
    using BelriVel.Framework.Business.ALRILIXDataProvider;
    using System.Xml.Serialization;

    
    #endregion
    
    ///<summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [Serializable()]
    [XmlSchemaProvider("GetBLBalanceCustSupplRowsDataTableSchema")]
    public class BLBalanceCustSupplRowsDataTable : EntityDataTable {
        
        private DataColumn _ImportedVATAmountColumn;
        
        private DataColumn _ImportedVATTaxableColumn;

        private DataColumn _MadeDateColumn;

        private DataColumn _MadeUserColumn;

        private DataColumn _ManualVATAmountColumn;

        private DataColumn _ManualVATTaxableColumn;

        private DataColumn _UpdateDateColumn;

        private DataColumn _UpdateUserColumn;

        private DataColumn _VATCodeColumn;

        private DataColumn _VATYearColumn;
        
        private DataColumn _CompanyCodeColumn;
        
        private DataColumn _CompanyGroupCodeColumn;
        
        private DataColumn _CustSupplCodeColumn;
        
        private DataColumn _LocationCodeColumn;
        
        private DataColumn _CustSupplTypeColumn;
        
        private DataColumn _SourceApplTypeColumn;
        
        private DataColumn _BLRowTypeColumn;
        
        private DataColumn _OperationTypeColumn;
        
        private DataColumn _ReferenceMonthColumn;
        
        private DataColumn _ReferenceQuarterColumn;

        private DataColumn _VersionColumn;

        /// <summary>
        /// Contructor
        /// </summary>
        public BLBalanceCustSupplRowsDataTable() : 
                base("BLBalanceCustSupplRows") {
        }

        /// <summary>
        /// Constructor chiamato dalla Deserializzazione
        /// </summary>
        protected internal BLBalanceCustSupplRowsDataTable(DataTable table) :
                base(table) {
        }
        
        /// <summary>
        /// Constructor chiamato dalla Deserializzazione
        /// </summary>
        protected internal BLBalanceCustSupplRowsDataTable(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public BLBalanceCustSupplRowsDataTable(bool doInitClass) : 
                base("BLBalanceCustSupplRows", doInitClass) {
        }

        /// <summary>
        /// Indexed property
        /// </summary>
        public BLBalanceCustSupplRowsRow this[int rowNumber] {
            get {
                return (BLBalanceCustSupplRowsRow)this.Rows[rowNumber];
            }
        }

        /// <summary>
        /// Restituisce il DataSet cui appartiene questa DataTable
        /// </summary>
        public new BLBalanceCustSupplDataSet ActualDataSet {
            get {
                return (BLBalanceCustSupplDataSet)base.CurrentEntityDataSet;
            }
        }

        /// <summary>
        /// Represents the strongly named DataColumn.
        /// </summary>
        public DataColumn ImportedVATAmountColumn {
            get {
                return this._ImportedVATAmountColumn;
            }
        }

        /// <summary>
        /// Represents the strongly named DataColumn.
        /// </summary>
        public DataColumn ImportedVATTaxableColumn {
            get {
                return this._ImportedVATTaxableColumn;
            }
        }

        /// <summary>
        /// Represents the strongly named DataColumn.
        /// </summary>
        public DataColumn MadeDateColumn {
            get {
                return this._MadeDateColumn;
            }
        }

        /// <summary>
        /// Represents the strongly named DataColumn.
        /// </summary>
        public DataColumn MadeUserColumn {
            get {
                return this._MadeUserColumn;
            }
        }

        /// <summary>
        /// Represents the strongly named DataColumn.
        /// </summary>
        public DataColumn ManualVATAmountColumn {
            get {
                return this._ManualVATAmountColumn;
            }
        }

        /// <summary>
        /// Represents the strongly named DataColumn.
        /// </summary>
        public DataColumn ManualVATTaxableColumn {
            get {
                return this._ManualVATTaxableColumn;
            }
        }

        /// <summary>
        /// Represents the strongly named DataColumn.
        /// </summary>
        public DataColumn UpdateDateColumn {
            get {
                return this._UpdateDateColumn;
            }
        }

        /// <summary>
        /// Represents the strongly named DataColumn.
        /// </summary>
        public DataColumn UpdateUserColumn {
            get {
                return this._UpdateUserColumn;
            }
        }

        /// <summary>
        /// Represents the strongly named DataColumn.
        /// </summary>
        public DataColumn VATCodeColumn {
            get {
                return this._VATCodeColumn;
            }
        }

        /// <summary>
        /// Represents the strongly named DataColumn.
        /// </summary>
        public DataColumn VATYearColumn {
            get {
                return this._VATYearColumn;
            }
        }
        
        /// <summary>
        /// Represents the strongly named DataColumn.
        /// </summary>
        public DataColumn CompanyCodeColumn {
            get {
                return this._CompanyCodeColumn;
            }
        }
        
        /// <summary>
        /// Represents the strongly named DataColumn.
        /// </summary>
        public DataColumn CompanyGroupCodeColumn {
            get {
                return this._CompanyGroupCodeColumn;
            }
        }
        
        /// <summary>
        /// Represents the strongly named DataColumn.
        /// </summary>
        public DataColumn CustSupplCodeColumn {
            get {
                return this._CustSupplCodeColumn;
            }
        }
        
        /// <summary>
        /// Represents the strongly named DataColumn.
        /// </summary>
        public DataColumn LocationCodeColumn {
            get {
                return this._LocationCodeColumn;
            }
        }
        
        /// <summary>
        /// Represents the strongly named DataColumn.
        /// </summary>
        public DataColumn CustSupplTypeColumn {
            get {
                return this._CustSupplTypeColumn;
            }
        }
        
        /// <summary>
        /// Represents the strongly named DataColumn.
        /// </summary>
        public DataColumn SourceApplTypeColumn {
            get {
                return this._SourceApplTypeColumn;
            }
        }
        
        /// <summary>
        /// Represents the strongly named DataColumn.
        /// </summary>
        public DataColumn BLRowTypeColumn {
            get {
                return this._BLRowTypeColumn;
            }
        }
        
        /// <summary>
        /// Represents the strongly named DataColumn.
        /// </summary>
        public DataColumn OperationTypeColumn {
            get {
                return this._OperationTypeColumn;
            }
        }
        
        /// <summary>
        /// Represents the strongly named DataColumn.
        /// </summary>
        public DataColumn ReferenceMonthColumn {
            get {
                return this._ReferenceMonthColumn;
            }
        }
        
        /// <summary>
        /// Represents the strongly named DataColumn.
        /// </summary>
        public DataColumn ReferenceQuarterColumn {
            get {
                return this._ReferenceQuarterColumn;
            }
        }

        /// <summary>
        /// Represents the strongly named DataColumn.
        /// </summary>
        public DataColumn VersionColumn {
            get {
                return this._VersionColumn;
            }
        }

        /// <summary>
        /// Event creato per aspettarsi quando la row viene cambiata
        /// </summary>
        public event BLBalanceCustSupplRowsRowChangeEventHandler BLBalanceCustSupplRowsRowChanging;
        
        /// <summary>
        /// Event creato per aspettarsi quando la row è stata cambiata
        /// </summary>
        public event BLBalanceCustSupplRowsRowChangeEventHandler BLBalanceCustSupplRowsRowChanged;
        
        /// <summary>
        /// Event creato per aspettarsi quando la row viene eliminata
        /// </summary>
        public event BLBalanceCustSupplRowsRowChangeEventHandler BLBalanceCustSupplRowsRowDeleting;
        
        /// <summary>
        /// Event creato per aspettarsi quando la row è stata eliminata
        /// </summary>
        public event BLBalanceCustSupplRowsRowChangeEventHandler BLBalanceCustSupplRowsRowDeleted;

        /// <summary>
        /// Event creato per aspettarsi quadno la colonna viene cambiata
        /// </summary>
        public event BLBalanceCustSupplRowsColumnChangeEventHandler BLBalanceCustSupplRowsColumnChanging;

        /// <summary>
        /// Event creato per aspettarsi quadno la colonna è stata cambiata
        /// </summary>
        public event BLBalanceCustSupplRowsColumnChangeEventHandler BLBalanceCustSupplRowsColumnChanged;

        /// <summary>
        /// CreateInstance
        /// </summary>
        protected override DataTable CreateInstance() {
            return new BLBalanceCustSupplRowsDataTable();
        }

        /// <summary>
        /// GetRowType
        /// </summary>
        protected override Type GetRowType() {
            return typeof(BLBalanceCustSupplRowsRow);
        }

        /// <summary>
        /// Inizializza le chiavi primarie
        /// </summary>
        public override void InitKeys() {
            base.InitKeys();
            this.SetPrimaryKeys(new string[] {
                        "VATCode",
                        "VATYear",
                        "CompanyCode",
                        "CompanyGroupCode",
                        "CustSupplCode",
                        "LocationCode",
                        "CustSupplType",
                        "SourceApplType",
                        "BLRowType",
                        "OperationType",
                        "ReferenceMonth",
                        "ReferenceQuarter"});
        }

        /// <summary>
        /// InitVars
        /// </summary>
        public override void InitVars() {
            this._ImportedVATAmountColumn = base.Columns["ImportedVATAmount"];
            this._ImportedVATTaxableColumn = base.Columns["ImportedVATTaxable"];
            this._MadeDateColumn = base.Columns["MadeDate"];
            this._MadeUserColumn = base.Columns["MadeUser"];
            this._ManualVATAmountColumn = base.Columns["ManualVATAmount"];
            this._ManualVATTaxableColumn = base.Columns["ManualVATTaxable"];
            this._UpdateDateColumn = base.Columns["UpdateDate"];
            this._UpdateUserColumn = base.Columns["UpdateUser"];
            this._VATCodeColumn = base.Columns["VATCode"];
            this._VATYearColumn = base.Columns["VATYear"];
            this._CompanyCodeColumn = base.Columns["CompanyCode"];
            this._CompanyGroupCodeColumn = base.Columns["CompanyGroupCode"];
            this._CustSupplCodeColumn = base.Columns["CustSupplCode"];
            this._LocationCodeColumn = base.Columns["LocationCode"];
            this._CustSupplTypeColumn = base.Columns["CustSupplType"];
            this._SourceApplTypeColumn = base.Columns["SourceApplType"];
            this._BLRowTypeColumn = base.Columns["BLRowType"];
            this._OperationTypeColumn = base.Columns["OperationType"];
            this._ReferenceMonthColumn = base.Columns["ReferenceMonth"];
            this._ReferenceQuarterColumn = base.Columns["ReferenceQuarter"];
            this._VersionColumn = base.Columns["Version"];
        }

        /// <summary>
        /// NullVars
        /// </summary>
        public override void NullVars() {
            this._ImportedVATAmountColumn = null;
            this._ImportedVATTaxableColumn = null;
            this._MadeDateColumn = null;
            this._MadeUserColumn = null;
            this._ManualVATAmountColumn = null;
            this._ManualVATTaxableColumn = null;
            this._UpdateDateColumn = null;
            this._UpdateUserColumn = null;
            this._VATCodeColumn = null;
            this._VATYearColumn = null;
            this._CompanyCodeColumn = null;
            this._CompanyGroupCodeColumn = null;
            this._CustSupplCodeColumn = null;
            this._LocationCodeColumn = null;
            this._CustSupplTypeColumn = null;
            this._SourceApplTypeColumn = null;
            this._BLRowTypeColumn = null;
            this._OperationTypeColumn = null;
            this._ReferenceMonthColumn = null;
            this._ReferenceQuarterColumn = null;
            this._VersionColumn = null;
        }

        /// <summary>
        /// Inizializzazione di default
        /// </summary>
        public override void InitClass() {
            this.AddUnboundColumns();   // prima dei campi collegati
            this.AddBoundColumns();     // colonne collegate
            ConfigureColumns();         // configura tutti i campi (caption, size, ecc.)
            this.InitKeys();                    // init primary keys
        }

        /// <summary>
        /// Configurazione delle colonne
        /// </summary>
        public override void ConfigureColumns() {
            if ((this._ImportedVATAmountColumn != null))
            {
                this._ImportedVATAmountColumn.AllowDBNull = true;
                this._ImportedVATAmountColumn.Caption = "TODO";
                this._ImportedVATAmountColumn.DefaultValue = null;
            }
            if ((this._ImportedVATTaxableColumn != null))
            {
                this._ImportedVATTaxableColumn.AllowDBNull = true;
                this._ImportedVATTaxableColumn.Caption = "TODO";
                this._ImportedVATTaxableColumn.DefaultValue = null;
            }
            if ((this._MadeDateColumn != null))
            {
                this._MadeDateColumn.AllowDBNull = true;
                this._MadeDateColumn.Caption = "Data creazione";
                this._MadeDateColumn.DefaultValue = null;
            }
            if ((this._MadeUserColumn != null))
            {
                this._MadeUserColumn.AllowDBNull = true;
                this._MadeUserColumn.Caption = "Utente creazione";
                this._MadeUserColumn.DefaultValue = null;
            }
            if ((this._ManualVATAmountColumn != null))
            {
                this._ManualVATAmountColumn.AllowDBNull = true;
                this._ManualVATAmountColumn.Caption = "TODO";
                this._ManualVATAmountColumn.DefaultValue = null;
            }
            if ((this._ManualVATTaxableColumn != null))
            {
                this._ManualVATTaxableColumn.AllowDBNull = true;
                this._ManualVATTaxableColumn.Caption = "TODO";
                this._ManualVATTaxableColumn.DefaultValue = null;
            }
            if ((this._UpdateDateColumn != null))
            {
                this._UpdateDateColumn.AllowDBNull = true;
                this._UpdateDateColumn.Caption = "Data ultima modifica";
                this._UpdateDateColumn.DefaultValue = null;
            }
            if ((this._UpdateUserColumn != null))
            {
                this._UpdateUserColumn.AllowDBNull = true;
                this._UpdateUserColumn.Caption = "Utente ultima modifica";
                this._UpdateUserColumn.DefaultValue = null;
            }
            if ((this._VATCodeColumn != null))
            {
                this._VATCodeColumn.AllowDBNull = true;
                this._VATCodeColumn.Caption = "Codice IVA";
                this._VATCodeColumn.DefaultValue = null;
                this._VATCodeColumn.MaxLength = 5;
            }
            if ((this._VATYearColumn != null))
            {
                this._VATYearColumn.AllowDBNull = true;
                this._VATYearColumn.Caption = "Anno";
                this._VATYearColumn.DefaultValue = null;
            }
            if ((this._CompanyCodeColumn != null)) {
                this._CompanyCodeColumn.AllowDBNull = true;
                this._CompanyCodeColumn.Caption = "Azienda";
                this._CompanyCodeColumn.DefaultValue = null;
                this._CompanyCodeColumn.MaxLength = 10;
            }
            if ((this._CompanyGroupCodeColumn != null)) {
                this._CompanyGroupCodeColumn.AllowDBNull = true;
                this._CompanyGroupCodeColumn.Caption = "Gruppo azienda";
                this._CompanyGroupCodeColumn.DefaultValue = null;
                this._CompanyGroupCodeColumn.MaxLength = 80;
            }
            if ((this._CustSupplCodeColumn != null)) {
                this._CustSupplCodeColumn.AllowDBNull = true;
                this._CustSupplCodeColumn.Caption = "Codice Cli/For";
                this._CustSupplCodeColumn.DefaultValue = null;
                this._CustSupplCodeColumn.MaxLength = 13;
            }
            if ((this._LocationCodeColumn != null)) {
                this._LocationCodeColumn.AllowDBNull = true;
                this._LocationCodeColumn.Caption = "Sede";
                this._LocationCodeColumn.DefaultValue = null;
                this._LocationCodeColumn.MaxLength = 10;
            }
            if ((this._CustSupplTypeColumn != null)) {
                this._CustSupplTypeColumn.AllowDBNull = true;
                this._CustSupplTypeColumn.Caption = "TODO";
                this._CustSupplTypeColumn.DefaultValue = System.Convert.ToInt32(BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType.None);
            }
            if ((this._SourceApplTypeColumn != null)) {
                this._SourceApplTypeColumn.AllowDBNull = true;
                this._SourceApplTypeColumn.Caption = "Applicazione sorgente";
                this._SourceApplTypeColumn.DefaultValue = System.Convert.ToInt32(BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType.None);
            }
            if ((this._BLRowTypeColumn != null)) {
                this._BLRowTypeColumn.AllowDBNull = true;
                this._BLRowTypeColumn.Caption = "TODO";
                this._BLRowTypeColumn.DefaultValue = System.Convert.ToInt32(BelriVel.eFiscali.SupplyVATOperations.Enumerations.BLRowType.Periodo_Corrente);
            }
            if ((this._OperationTypeColumn != null)) {
                this._OperationTypeColumn.AllowDBNull = true;
                this._OperationTypeColumn.Caption = "Tipo operazione";
                this._OperationTypeColumn.DefaultValue = System.Convert.ToInt32(BelriVel.eFiscali.SupplyVATOperations.Enumerations.OperationType.Non_definito);
            }
            if ((this._ReferenceMonthColumn != null)) {
                this._ReferenceMonthColumn.AllowDBNull = true;
                this._ReferenceMonthColumn.Caption = "Mese di riferimento";
                this._ReferenceMonthColumn.DefaultValue = System.Convert.ToInt32(BelriVel.eFiscali.SharedObjects.Enumerations.GenericMonth.None);
            }
            if ((this._ReferenceQuarterColumn != null)) {
                this._ReferenceQuarterColumn.AllowDBNull = true;
                this._ReferenceQuarterColumn.Caption = "Trimestre di riferimento";
                this._ReferenceQuarterColumn.DefaultValue = System.Convert.ToInt32(BelriVel.eFiscali.SharedObjects.Enumerations.GenericQuarter.None);
            }
            if ((this._VersionColumn != null))
            {
                this._VersionColumn.AllowDBNull = true;
                this._VersionColumn.Caption = null;
                this._VersionColumn.DefaultValue = null;
            }
        }

        /// <summary>
        /// AddUnboundColumns
        /// </summary>
        public override void AddUnboundColumns() {}

        /// <summary>
        /// Aggiungi colonne
        /// </summary>
        public override void AddBoundColumns() {
            this._ImportedVATAmountColumn = new DataColumn("ImportedVATAmount", typeof(decimal), null, MappingType.Element);
            base.Columns.Add(this._ImportedVATAmountColumn);
            this._ImportedVATTaxableColumn = new DataColumn("ImportedVATTaxable", typeof(decimal), null, MappingType.Element);
            base.Columns.Add(this._ImportedVATTaxableColumn);
            this._MadeDateColumn = new DataColumn("MadeDate", typeof(System.DateTime), null, MappingType.Element);
            base.Columns.Add(this._MadeDateColumn);
            this._MadeUserColumn = new DataColumn("MadeUser", typeof(int), null, MappingType.Element);
            base.Columns.Add(this._MadeUserColumn);
            this._ManualVATAmountColumn = new DataColumn("ManualVATAmount", typeof(decimal), null, MappingType.Element);
            base.Columns.Add(this._ManualVATAmountColumn);
            this._ManualVATTaxableColumn = new DataColumn("ManualVATTaxable", typeof(decimal), null, MappingType.Element);
            base.Columns.Add(this._ManualVATTaxableColumn);
            this._UpdateDateColumn = new DataColumn("UpdateDate", typeof(System.DateTime), null, MappingType.Element);
            base.Columns.Add(this._UpdateDateColumn);
            this._UpdateUserColumn = new DataColumn("UpdateUser", typeof(int), null, MappingType.Element);
            base.Columns.Add(this._UpdateUserColumn);
            this._VATCodeColumn = new DataColumn("VATCode", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._VATCodeColumn);
            this._VATYearColumn = new DataColumn("VATYear", typeof(int), null, MappingType.Element);
            base.Columns.Add(this._VATYearColumn);
            this._CompanyCodeColumn = new DataColumn("CompanyCode", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._CompanyCodeColumn);
            this._CompanyGroupCodeColumn = new DataColumn("CompanyGroupCode", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._CompanyGroupCodeColumn);
            this._CustSupplCodeColumn = new DataColumn("CustSupplCode", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._CustSupplCodeColumn);
            this._LocationCodeColumn = new DataColumn("LocationCode", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._LocationCodeColumn);
            this._CustSupplTypeColumn = new DataColumn("CustSupplType", typeof(int), null, MappingType.Element);
            base.Columns.Add(this._CustSupplTypeColumn);
            this._SourceApplTypeColumn = new DataColumn("SourceApplType", typeof(int), null, MappingType.Element);
            base.Columns.Add(this._SourceApplTypeColumn);
            this._BLRowTypeColumn = new DataColumn("BLRowType", typeof(int), null, MappingType.Element);
            base.Columns.Add(this._BLRowTypeColumn);
            this._OperationTypeColumn = new DataColumn("OperationType", typeof(int), null, MappingType.Element);
            base.Columns.Add(this._OperationTypeColumn);
            this._ReferenceMonthColumn = new DataColumn("ReferenceMonth", typeof(int), null, MappingType.Element);
            base.Columns.Add(this._ReferenceMonthColumn);
            this._ReferenceQuarterColumn = new DataColumn("ReferenceQuarter", typeof(int), null, MappingType.Element);
            base.Columns.Add(this._ReferenceQuarterColumn);
            this._VersionColumn = new DataColumn("Version", typeof(byte[]), null, MappingType.Element);
            base.Columns.Add(this._VersionColumn);
        }
        
        /// <summary>
        /// Schema per XML serialization
        /// </summary>
        public static XmlSchemaComplexType GetBLBalanceCustSupplRowsDataTableSchema(XmlSchemaSet xs) {
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            BLBalanceCustSupplDataSet ds = new BLBalanceCustSupplDataSet();
            xs.Add(ds.GetAlrilixSchemaSerializable());
            XmlSchemaAny any1 = new XmlSchemaAny();
            any1.Namespace = "http://www.w3.org/2001/XMLSchema";
            any1.MinOccurs = new decimal(0);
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
            attribute2.FixedValue = "BLBalanceCustSupplRows";
            type.Attributes.Add(attribute2);
            type.Particle = sequence;
            return type;
        }
        
        /// <summary>
        /// NewBLBalanceCustSupplRowsRow
        /// </summary>
        public BLBalanceCustSupplRowsRow NewBLBalanceCustSupplRowsRow() {
            return ((BLBalanceCustSupplRowsRow)(this.NewRow()));
        }
        
        /// <summary>
        /// NewRowFromBuilder
        /// </summary>
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new BLBalanceCustSupplRowsRow(builder);
        }
        
        /// <summary>
        /// AddBLBalanceCustSupplRowsRow
        /// </summary>
        public void AddBLBalanceCustSupplRowsRow(BLBalanceCustSupplRowsRow row) {
            this.Rows.Add(row);
        }
        
        /// <summary>
        /// RemoveBLBalanceCustSupplRowsRow
        /// </summary>
        public void RemoveBLBalanceCustSupplRowsRow(BLBalanceCustSupplRowsRow row) {
            this.Rows.Remove(row);
        }
        
        /// <summary>
        /// OnRowChanging
        /// </summary>
        protected override void OnRowChanging(DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.BLBalanceCustSupplRowsRowChanging != null)) {
                this.BLBalanceCustSupplRowsRowChanging(this, new BLBalanceCustSupplRowsRowChangeEventArgs(((BLBalanceCustSupplRowsRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// OnRowChanged
        /// </summary>
        protected override void OnRowChanged(DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.BLBalanceCustSupplRowsRowChanged != null)) {
                this.BLBalanceCustSupplRowsRowChanged(this, new BLBalanceCustSupplRowsRowChangeEventArgs(((BLBalanceCustSupplRowsRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// OnRowDeleting
        /// </summary>
        protected override void OnRowDeleting(DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.BLBalanceCustSupplRowsRowDeleting != null)) {
                this.BLBalanceCustSupplRowsRowDeleting(this, new BLBalanceCustSupplRowsRowChangeEventArgs(((BLBalanceCustSupplRowsRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        /// OnRowDeleted
        /// </summary>
        protected override void OnRowDeleted(DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.BLBalanceCustSupplRowsRowDeleted != null)) {
                this.BLBalanceCustSupplRowsRowDeleted(this, new BLBalanceCustSupplRowsRowChangeEventArgs(((BLBalanceCustSupplRowsRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        /// Chiamato quando è scattato l'evento ColumnChanging
        /// </summary>
        protected override void FireColumnChanging(AlrilixDataColumnChangeEventArgs e) {
            base.FireColumnChanging(e);
            if ((this.BLBalanceCustSupplRowsColumnChanging != null)) {
                this.BLBalanceCustSupplRowsColumnChanging(this, ((BLBalanceCustSupplRowsColumnChangeEventArgs)(e)));
            }
        }

        /// <summary>
        /// Chiamato quanco è scattato l'evento ColumnChanged
        /// </summary>
        protected override void FireColumnChanged(AlrilixDataColumnChangeEventArgs e) {
            base.FireColumnChanged(e);
            if ((this.BLBalanceCustSupplRowsColumnChanged != null)) {
                this.BLBalanceCustSupplRowsColumnChanged(this, ((BLBalanceCustSupplRowsColumnChangeEventArgs)(e)));
            }
        }
    }
}
