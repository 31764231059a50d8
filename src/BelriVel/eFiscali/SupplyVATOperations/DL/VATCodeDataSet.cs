namespace BelriVel.eFiscali.SupplyVATOperations.DL {
    using System;
    using System.Data;
    using BelriVel.Framework.DataProvider;
    using BelriVel.eFiscali.SupplyVATOperations.ED;
    using BelriVel.eFiscali.SharedObjects.Enumerations;
    using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
    using BelriVel.Framework.Enums;
    using BelriVel.Framework.BaseTypes;
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetVATCodeDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("VATCodeDataSet")]
    public class VATCodeDataSet : BelriVel.Framework.Business.ALRILIXDataProvider.EntityDataSet {
        /// <summary>
        /// Typed handle to the single "VATCode" table. It is set by InitClass on creation and
        /// refreshed by InitVars, so it must match what Tables holds.
        /// </summary>
        private VATCodeDataTable _VATCode;
        
        public VATCodeDataSet() : 
                base("VATCodeDataSet") {
        }
        
        public VATCodeDataSet(DataSet ds) : 
                base(ds) {
        }
        
        protected VATCodeDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
        
        public VATCodeDataSet(bool initRelations, bool createTableWithInitClass) : 
                base("VATCodeDataSet", initRelations, createTableWithInitClass) {
        }
		
        public VATCodeDataSet(bool initRelations) : 
                base("VATCodeDataSet", initRelations) {
        }
        
        protected VATCodeDataSet(string className) : 
                base(className) {
        }
        
        protected VATCodeDataSet(string className, bool initRelations, bool createTableWithInitClass) : 
                base(className, initRelations, createTableWithInitClass) {
        }
        
        protected VATCodeDataSet(string className, bool initRelations) : 
                base(className, initRelations) {
        }
        
        /// <summary>
        ///Ottiene l'entità attualmente gestita dalla tabella
        ///</summary>
        public new VATCodeED ActualEntity {
            // Casts the base entity. An entity of another type throws InvalidCastException here,
            // not at assignment.
            get { return (VATCodeED) base.Entity; }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public VATCodeDataTable VATCode {
            get {
                return this._VATCode;
            }
            // This only replaces the field and does not add the table to Tables. The next InitVars
            // overwrites it with Tables["VATCode"].
            set {
                this._VATCode = value;
            }
        }
        
        /// <summary>
        ///Inizializzazione delle relazioni
        ///</summary>
        public override void InitRelations() {
            // No relations are declared for VATCode itself; only those set up by the base exist.
            base.InitRelations();
        }
        
        ///<param name="initTable">Flag TRUE/FALSE per l'inizializzazione delle tabelle</param>
        protected override void InitVars(bool initTable) {
            base.InitVars(initTable);
            // Look the table up by name again rather than keeping the old field, because after
            // deserialization or construction from a DataSet the table instance comes from Tables.
            // A missing table leaves the field null. A table named "VATCode" that is not a
            // VATCodeDataTable makes this cast throw InvalidCastException.
            this._VATCode = ((VATCodeDataTable)(Tables["VATCode"]));
            if ((initTable == true)) {
                // The table may be absent when the DataSet was built from a foreign schema, so its
                // own InitVars runs only when the lookup found it.
                if ((this._VATCode != null)) {
                    this._VATCode.InitVars();
                }
            }
        }
        
        ///<param name="createTableWithInitClass">Indica se le tabelle devono essere create con la classe di inizializzazione</param>
        protected override void InitClass(bool createTableWithInitClass) {
            base.InitClass(createTableWithInitClass);
            // The base class is initialised first, then the table is created through the virtual
            // factory and added. A subclass overriding CreateVATCode therefore supplies the table
            // that ends up in Tables.
            this._VATCode = this.CreateVATCode(createTableWithInitClass);
            this.Tables.Add(_VATCode);
            // DataSetName and Namespace set the root element and namespace of the XML the DataSet
            // writes and reads. Changing either stops older XML from matching this schema.
            this.DataSetName = "VATCodeDataSet";
            this.Namespace = "http://www.vendor.example/VATCodeDataSet.xsd";
        }

        /// <summary>
        ///Crea una nuova tabella del tipo AlrilixDataTable
        ///</summary>
        ///<param name="tableName">Nome della tabella da creare</param>
        ///<returns>AlrilixDataTable creata partendo dal nome della tabella</returns>
        public override AlrilixDataTable CreateAlrilixDataTable(string tableName) {
            AlrilixDataTable result = null;
             
					// CompareTo is case-sensitive, so only the exact name "VATCode" yields a
					// table. Any other name returns null, and a null name throws
					// NullReferenceException.
					if (tableName.CompareTo("VATCode") == 0) {
						result = this.CreateVATCode();
					}
					return result;
				
        }
        
        /// <summary>
        ///Crea una nuova tabella del tipo AlrilixDataTable
        ///</summary>
        ///<param name="dt">DataTable di provenienza</param>
        ///<returns>AlrilixDataTable creata partendo da una DataTable</returns>
        public override AlrilixDataTable CreateAlrilixDataTable(DataTable dt) {
            AlrilixDataTable result = null;
             
			// Same rule as the name overload. A null dt throws NullReferenceException before any
			// table is created.
			if (dt.TableName.CompareTo("VATCode") == 0) {
				result = this.CreateVATCode(dt);
			}
			return result;
		    
        }

        /// <summary>
        ///Crea una nuova tabella del tipo VATCodeDataTable
        ///</summary>
        ///<returns>Restituisce una tabella del tipo VATCodeDataTable</returns>
        public virtual VATCodeDataTable CreateVATCode() {
            // Virtual so a derived DataSet can return a derived table. InitClass and both
            // CreateAlrilixDataTable overloads go through these factories.
            return new VATCodeDataTable();
        }
        
        /// <summary>
        ///Crea una nuova tabella del tipo VATCodeDataTable
        ///</summary>
        ///<param name="createTableWithInitClass">Indica se le tabelle devono essere create con la classe di inizializzazione</param>
        ///<returns>Restituisce una tabella del tipo VATCodeDataTable</returns>
        public virtual VATCodeDataTable CreateVATCode(bool createTableWithInitClass) {
            return new VATCodeDataTable(createTableWithInitClass);
        }
        
        /// <summary>
        ///Crea una nuova tabella del tipo VATCodeDataTable
        ///</summary>
        ///<param name="dt">DataTable di provenienza</param>
        ///<returns>Restituisce una tabella del tipo VATCodeDataTable</returns>
        public virtual VATCodeDataTable CreateVATCode(DataTable dt) {
            return new VATCodeDataTable(dt);
        }
    }
    
    /// <summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    [global::System.Serializable()]
    public class VATCodeRow : AlrilixDataRow {
        
        private VATCodeDataTable _parentTable;
        
        protected internal VATCodeRow(DataRowBuilder rb) : 
                base(rb) {
            // The parent table is cast once when the row is built. A row built by a table that is
            // not a VATCodeDataTable fails here with InvalidCastException.
            this._parentTable = ((VATCodeDataTable)(this.Table));
        }
        
        public virtual VATCodeDataTable VATCodeTable {
            get {
                return _parentTable;
            }
        }
        
        /// <summary>
        ///Restituisce o imposta il Gruppo societario di pertinenza delle aliqiote Iva
        ///</summary>
        public string CompanyGroupCode {
            get {
                // DBNull is checked first because casting DBNull straight to string would throw
                // InvalidCastException. Null columns read back as a null reference.
                if (IsNull(VATCodeTable.CompanyGroupCodeColumn)) {
                    return null;
                }
                return ((string) this[VATCodeTable.CompanyGroupCodeColumn]);
            }
            set {
                this[VATCodeTable.CompanyGroupCodeColumn] = value;
            }
        }
        
        /// <summary>
        ///Restituisce o imposta la data in cui l'aliquota iva è stata inserita
        ///</summary>
        public AlrilixDateTime MadeDate {
            get {
                if (IsNull(VATCodeTable.MadeDateColumn)) {
                    // The null goes through the conversion from string, so a DB null reaches
                    // callers as whatever that conversion yields for a null string, not as an
                    // exception. The other Alrilix-typed getters follow the same rule.
                    return ((AlrilixDateTime) (string) null);
                }
                return ((AlrilixDateTime) this[VATCodeTable.MadeDateColumn]);
            }
            set {
                this[VATCodeTable.MadeDateColumn] = value;
            }
        }
        
        /// <summary>
        ///Restituisce o imposta l'ID dell'utente che ha fatto l'inserimento
        ///</summary>
        public AlrilixInt MadeUser {
            get {
                if (IsNull(VATCodeTable.MadeUserColumn)) {
                    return ((AlrilixInt) (string) null);
                }
                return ((AlrilixInt) this[VATCodeTable.MadeUserColumn]);
            }
            set {
                this[VATCodeTable.MadeUserColumn] = value;
            }
        }
        
        /// <summary>
        ///Restituisce o imposta la percentuale dell'Iva indetraibile
        ///</summary>
        public AlrilixDecimal NonDeductVATPerc {
            get {
                if (IsNull(VATCodeTable.NonDeductVATPercColumn)) {
                    return ((AlrilixDecimal) (string) null);
                }
                return ((AlrilixDecimal) this[VATCodeTable.NonDeductVATPercColumn]);
            }
            set {
                this[VATCodeTable.NonDeductVATPercColumn] = value;
            }
        }
        
        /// <summary>
        ///Restituisce o imposta la data in cui è stata l'ultima modifica dell'aliquota iva
        ///</summary>
        public AlrilixDateTime UpdateDate {
            get {
                if (IsNull(VATCodeTable.UpdateDateColumn)) {
                    return ((AlrilixDateTime) (string) null);
                }
                return ((AlrilixDateTime) this[VATCodeTable.UpdateDateColumn]);
            }
            set {
                this[VATCodeTable.UpdateDateColumn] = value;
            }
        }
        
        /// <summary>
        ///Restituisce o imposta l'ID dell'utente che ha fatto l'ultima modifica
        ///</summary>
        public AlrilixInt UpdateUser {
            get {
                if (IsNull(VATCodeTable.UpdateUserColumn)) {
                    return ((AlrilixInt) (string) null);
                }
                return ((AlrilixInt) this[VATCodeTable.UpdateUserColumn]);
            }
            set {
                this[VATCodeTable.UpdateUserColumn] = value;
            }
        }
        
        /// <summary>
        ///Restituisce o imposta la descrizione dell'aliquota iva
        ///</summary>
        public string VATName {
            get {
                if (IsNull(VATCodeTable.VATNameColumn)) {
                    return null;
                }
                return ((string) this[VATCodeTable.VATNameColumn]);
            }
            set {
                this[VATCodeTable.VATNameColumn] = value;
            }
        }
        
        /// <summary>
        ///Restituisce o imposta la percentuale della tariffa iva
        ///</summary>
        public AlrilixDecimal VATPercentage {
            get {
                if (IsNull(VATCodeTable.VATPercentageColumn)) {
                    return ((AlrilixDecimal) (string) null);
                }
                return ((AlrilixDecimal) this[VATCodeTable.VATPercentageColumn]);
            }
            set {
                this[VATCodeTable.VATPercentageColumn] = value;
            }
        }
        
        /// <summary>
        ///Restituisce o imposta l'anno di riferimento dell'aliquota iva
        ///</summary>
        public AlrilixInt VATYear {
            get {
                if (IsNull(VATCodeTable.VATYearColumn)) {
                    return ((AlrilixInt) (string) null);
                }
                return ((AlrilixInt) this[VATCodeTable.VATYearColumn]);
            }
            set {
                this[VATCodeTable.VATYearColumn] = value;
            }
        }
        
        /// <summary>
        ///Restituisce o imposta il tipo applicazione di provenienza del record
        ///</summary>
        public SourceApplType SourceApplType {
            get {
                // Enum getters have no DBNull check. The raw cell value, DBNull included, is
                // handed to EnumManager.GetEnumValueFromValue, so that method decides what a null
                // column becomes.
                return ((SourceApplType) EnumManager.GetEnumValueFromValue(this[VATCodeTable.SourceApplTypeColumn], typeof(SourceApplType)));
            }
            set {
                // The enum is stored as given. The getter reads it back only through EnumManager,
                // so the stored form must be one that method can map to SourceApplType.
                this[VATCodeTable.SourceApplTypeColumn] = value;
            }
        }
        
        /// <summary>
        ///Restituisce o imposta l'indicazione "Non imponibile"
        ///</summary>
        public AlrilixBool NotTaxable {
            get {
                if (IsNull(VATCodeTable.NotTaxableColumn)) {
                    return ((AlrilixBool) (string) null);
                }
                return ((AlrilixBool) this[VATCodeTable.NotTaxableColumn]);
            }
            set {
                this[VATCodeTable.NotTaxableColumn] = value;
            }
        }
        
        /// <summary>
        ///Restituisce o imposta il codice della categoria IVA obbligatorio in caso di cessione a soggetto passivo UE (AUTO - BENI - TRIANGOLAZIONI - ECIVA74TER) Valori di prassi 1, 2, 3, 4.
        ///</summary>
        public VATAttachmentType VATAttachmentType {
            get {
                return ((VATAttachmentType) EnumManager.GetEnumValueFromValue(this[VATCodeTable.VATAttachmentTypeColumn], typeof(VATAttachmentType)));
            }
            set {
                this[VATCodeTable.VATAttachmentTypeColumn] = value;
            }
        }
        
        /// <summary>
        ///Restituisce o imposta il codice assegnato al VATCode
        ///</summary>
        public string VATCodeCode {
            get {
                if (IsNull(VATCodeTable.VATCodeCodeColumn)) {
                    return null;
                }
                return ((string) this[VATCodeTable.VATCodeCodeColumn]);
            }
            set {
                this[VATCodeTable.VATCodeCodeColumn] = value;
            }
        }
        
        /// <summary>
        ///Restituisce o imposta il tipo di comunicazione dell'operazione Black/List
        ///</summary>
        public BLType BLType {
            get {
                return ((BLType) EnumManager.GetEnumValueFromValue(this[VATCodeTable.BLTypeColumn], typeof(BLType)));
            }
            set {
                this[VATCodeTable.BLTypeColumn] = value;
            }
        }
        
        /// <summary>
        ///Restituisce o imposta il tipo di operazione da utilizzare nell'elenco periodico delle opeazioni con l'estero
        ///</summary>
        public OperationType OperationType {
            get {
                return ((OperationType) EnumManager.GetEnumValueFromValue(this[VATCodeTable.OperationTypeColumn], typeof(OperationType)));
            }
            set {
                this[VATCodeTable.OperationTypeColumn] = value;
            }
        }
        
        /// <summary>
        ///Restituisce o imposta il tipo di campiodo C3 sell'allegato C dell'iva mensile 
        ///</summary>
        public C3Type C3Type {
            get {
                return ((C3Type) EnumManager.GetEnumValueFromValue(this[VATCodeTable.C3TypeColumn], typeof(C3Type)));
            }
            set {
                this[VATCodeTable.C3TypeColumn] = value;
            }
        }
        
        /// <summary>
        ///Restituisce o imposta la natura dell'operazione Iva  da riportare nell'elenco delle operazioni con l'estero
        ///</summary>
        public VATInvoiceDataNature VATNatureType {
            get {
                return ((VATInvoiceDataNature) EnumManager.GetEnumValueFromValue(this[VATCodeTable.VATNatureTypeColumn], typeof(VATInvoiceDataNature)));
            }
            set {
                this[VATCodeTable.VATNatureTypeColumn] = value;
            }
        }
        
        /// <summary>
        ///Restituisce o imposta la Versione del Record, è una un array di Byte corrispondente ad un Timestamp di SQL Server
        ///</summary>
        public byte[] Version {
            // A null column returns a null array. Callers comparing versions must handle a row
            // that has not yet received one.
            get {
                if (IsNull(VATCodeTable.VersionColumn)) {
                    return null;
                }
                return ((byte[]) this[VATCodeTable.VersionColumn]);
            }
            set {
                this[VATCodeTable.VersionColumn] = value;
            }
        }
        
        /// <summary>
        ///Restituisce o imposta il nome del gruppo societario.
        ///</summary>
        public string CompanyGroup_CompanyGroupName {
            get {
                if (IsNull(VATCodeTable.CompanyGroup_CompanyGroupNameColumn)) {
                    return null;
                }
                return ((string) this[VATCodeTable.CompanyGroup_CompanyGroupNameColumn]);
            }
            set {
                this[VATCodeTable.CompanyGroup_CompanyGroupNameColumn] = value;
            }
        }
    }
    
    /// <summary>
    ///Rappresenta un evento che gestisce lo stato di una DataRow dopo che subisce un cambiamento.
    ///</summary>
    [global::System.Serializable()]
    public class VATCodeRowChangeEventArgs : AlrilixDataRowChangeEventArgs {
        public VATCodeRowChangeEventArgs(VATCodeRow row, DataRowAction action) : 
                base(row, action) {
        }
        
        /// <summary>
        ///Restituisce la DataRow di cui sta variando lo stato.
        ///</summary>
        public new virtual VATCodeRow Row {
            get {
                // The constructor accepts only a VATCodeRow, so this cast holds for rows passed
                // through it.
                return ((VATCodeRow)(base.Row));
            }
        }
    }
    
    /// <summary>
    ///Rappresenta la tabella che gestisce il cambiamento dello stato di una DataRow.
    ///</summary>
    [global::System.Serializable()]
    public class VATCodeColumnChangeEventArgs : AlrilixDataColumnChangeEventArgs {
        
        public VATCodeColumnChangeEventArgs(VATCodeRow row, DataColumn col, object newValue) : 
                base(row, col, newValue) {
        }
        
        /// <summary>
        ///Restituisce la DataRow di cui sta variando lo stato.
        ///</summary>
        public new virtual VATCodeRow Row {
            get {
                // Same guarantee as the row-change args: the constructor takes only a VATCodeRow.
                return ((VATCodeRow)(base.Row));
            }
        }
    }
}
