using System.Xml.Serialization;

using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Messages;
using BelriVel.Framework.Descriptors;
using BelriVel.Framework.AlrilixSystem;
using System;

namespace BelriVel.Framework.BusinessDescriptors {
    /// <summary>
    /// Descrittore tabella
    /// </summary>
    [Serializable]
    public class TableDescriptor : ITableDescriptorView, IBaseTableDescriptor, IBaseElementDescriptor, IProvidesPosition {

        #region Properties

        public int Position {
            get { return this.position; }
            set { this.position = value; }
        }

        #region Globals

        private string alias;
        private string dBName;
        private string description;
        private string descriptionID;
        private string substituteStatement = null;

        private bool unboundTable;
        private bool isVirtualTable;
        private ITableDescriptorView parentTable;

        private bool isInternationalization;
        private string internationalizatedTableAlias;
        private ModuleExpression module;
        private int position;
        #endregion Globals

        #region BL Properties
        #region System Field 

        private TimeStampFieldDescriptor timeStampField;
        private DateFieldDescriptor startDate;
        private DateFieldDescriptor expireDate;
        private DateFieldDescriptor madeDate;
        private DateFieldDescriptor updateDate;
        private NumericFieldDescriptor madeUser;
        private NumericFieldDescriptor updateUser;
        private StringFieldDescriptor companyCode;
        #endregion DB System Field

        #region General Property
        /// <summary>
        /// Indica se la tabella è internazionalizzabile
        /// </summary>
        public bool IsInternationalization {
            get { return this.isInternationalization; }
            set { this.isInternationalization = value; }
        }
        
        /// <summary>
        /// Alias della tabella internazionalizzata (es. master = masterPlus)
        /// </summary>
        public string InternationalizatedTableAlias {
            get { return this.internationalizatedTableAlias; }
            set { this.internationalizatedTableAlias = value; }
        }

        /// <summary>
        /// Dati per l'internazionalizzazione
        /// </summary>
        public ModuleExpression Module {
            get { return module; }
            set { module = value; }
        }

        /// <summary>
        /// Id per l'internazionalizzazione
        /// </summary>
        public string DescriptionID {
            get { return descriptionID; }
            set { descriptionID = value; }
        }


        private readonly EntityDefinition entityDefinitionInstance;

        public EntityDefinition EntityDefinitionInstance {
            get { return this.entityDefinitionInstance; }
        }

        public bool IsVirtualTable {
            get { return isVirtualTable; }
            set { isVirtualTable = value; }
        }

        /// <summary>
        /// Indica se la tabella è mappata nel database. 
        /// Tabelle non bound, non sono materializzate a database (es. libere per la rekey ecc.)
        /// </summary>
        public bool UnboundTable {
            get { return unboundTable; }
            set { unboundTable = value; }
        }

        /// <summary>
        /// Nome della tabella nel database
        /// </summary>
        public string DBName {
            get { return dBName; }
            set { dBName = value; }
        }

        /// <summary>
        /// Descrizione della tabella
        /// </summary>
        public string Description {
            get { return description; }
            set { description = value; }
        }

        public string GetDescription(Culture culture) {
            string ret = this.GetTranslation(this.DescriptionID, culture);
            if (!string.IsNullOrEmpty(ret))
            {
                return ret;
            }
            return this.Description;
        }

        public string GetTranslation(string resourceId, Culture culture) {
            string ret = string.Empty;
            if (this.EntityDefinitionInstance != null) {
                ret = this.EntityDefinitionInstance.EntityTranslator.GetTranslation(resourceId, culture);
            }
            return ret;
        }

        /// <summary>
        /// Alias di default della tabella
        /// </summary>
        public string Alias {
            get { return alias;}
            set { alias = value;}
        }

        /// <summary>
        /// Alias di default della tabella
        /// </summary>
        [SoapIgnore]
        public string LocalAlias {
            get { return this.Alias; }
            set { this.Alias = value; }
        }

        #endregion

        #region CL Property

        /// <summary>
        /// Descrittore del campo timestamp del record
        /// </summary>
        public TimeStampFieldDescriptor TimeStampField {
            get { return this.timeStampField; }
            set { this.timeStampField = value; }
        }

        /// <summary>
        /// Descrittore della data di inizio del record
        /// </summary>
        public DateFieldDescriptor StartDate {
            get { return this.startDate; }
            set { this.startDate = value; }
        }

        /// <summary>
        /// Descrittore della data di scadenza del record
        /// </summary>
        public DateFieldDescriptor ExpireDate {
            get { return this.expireDate; }
            set { this.expireDate = value; }
        }

        /// <summary>
        /// Descrittore della data di inserimento del record
        /// </summary>
        public DateFieldDescriptor MadeDate {
            get { return this.madeDate; }
            set { this.madeDate = value; }
        }

        /// <summary>
        /// Descrittore della data di aggiornamento del record
        /// </summary>
        public DateFieldDescriptor UpdateDate {
            get { return this.updateDate; }
            set { this.updateDate = value; }
        }
        
        /// <summary>
        /// Descrittore dell'utente che ha fatto l'inserimento
        /// </summary>
        public NumericFieldDescriptor MadeUser {
            get { return this.madeUser; }
            set { this.madeUser = value; }
        }

        /// <summary>
        /// Descrittore dell'utente che ha fatto l'aggiornamento
        /// </summary>
        public NumericFieldDescriptor UpdateUser {
            get { return this.updateUser; }
            set { this.updateUser = value; }
        }

        /// <summary>
        /// Codice ditta associato al record
        /// </summary>
        public StringFieldDescriptor CompanyCode {
            get { return this.companyCode; }
            set { this.companyCode = value; }
        }

        /// <summary>
        /// Stato Free
        /// </summary>
        public StringFieldDescriptor FreeState { get; set; }

        /// <summary>
        /// Stato Native
        /// </summary>
        public StringFieldDescriptor NativeState { get; set; }

        /// <summary>
        /// Stato On-Off
        /// </summary>
        public EnumeratedFieldDescriptor OnOffState { get; set; }

        #endregion
        #endregion BL Properties

        #region Collections Properties
        /// <summary>
        /// Lista di tutti i campi impliciti della tabella
        /// </summary>
        public FieldDescriptorList AllFieldsList {
            get { 
                // Definisce l'entità se non fosse definita, in questo caso da il via alla costruzione dei AllFiledsList (la pancia). La pancia non viene costruit nel costruttore per evitare errori durante il caricamento degli XML(con dipendenze circolari)
                EntityDefinitionInstance.MakeDefinition(EntityDefinitionStatus.FullDefined);
                return this.tableAllFieldList; 
            }
        }

        private readonly FieldDescriptorList tableAllFieldList = new FieldDescriptorList();

        /// <summary>
        /// Lista di campi esterni. Il campo esterno viene istanziato a runtime se richiesto secondo
        /// le indicazioni del campo definite nel descrittore.
        /// </summary>
        public FieldDescriptorList ExternalFieldList {
            get { 
                // Definisce l'entità se non fosse definita
                EntityDefinitionInstance.MakeDefinition(EntityDefinitionStatus.FullDefined);
                if (this.tableExternalFieldList == null) {
                    this.tableExternalFieldList = new FieldDescriptorList();
                }
                return this.tableExternalFieldList; 
            }
        }

        private FieldDescriptorList tableExternalFieldList;

        /// <summary>
        /// Lista di campi primari. Sono rappresentati dai campi del db della tabella. Contengono l'alias
        /// delle tabelle esterne (Esterne alla definizione dell'entità).
        /// </summary>
        public FieldDescriptorList PrimaryFieldList {
            get { return this.tablePrimaryFieldList; }
        }

        private readonly FieldDescriptorList tablePrimaryFieldList = new FieldDescriptorList();

        /// <summary>
        /// Lista dei campi chiave
        /// </summary>
        public FieldDescriptorList KeyFieldList {
            get {
                if (this.tableKeyList == null) {
                    this.tableKeyList = new FieldDescriptorList();
                }
                return this.tableKeyList; 
            }
        }
        
        private FieldDescriptorList tableKeyList;

        /// <summary>
        /// Lista delle tabelle esterne alla tabella
        /// </summary>
        public ExternalTableDescriptorList ExternalTableList {
            get { 
                // Definisce l'entità se non fosse definita
                EntityDefinitionInstance.MakeDefinition(EntityDefinitionStatus.FullDefined);
                if (this.tableExternalTableList == null) {
                    this.tableExternalTableList = new ExternalTableDescriptorList();
                }
                return this.tableExternalTableList;
            }
        }

        private ExternalTableDescriptorList tableExternalTableList;

        /// <summary>
        /// Lista delle relazioni nelle quali la tabella
        /// è parte figlia (la sorgente della relazione)
        /// </summary>
        public RelationDescriptorList ChildRelations {
            get { return this.childRelations; }
        }
        private readonly RelationDescriptorList childRelations;

        /// <summary>
        /// Lista delle relazioni nelle quali la tabella
        /// è parte madre (destinazione della relazione)
        /// </summary>
        public RelationDescriptorList ParentRelations {
            get { return this.parentRelations; }
        }
        private readonly RelationDescriptorList parentRelations;
        
        public ITableDescriptorView ParentTable {
            get { return this.parentTable; }
            internal set { this.parentTable = value; }
        }

        #endregion Collections Properties


        #endregion Properties

        #region Constructor
        /// <summary>
        /// Costruttore
        /// </summary>
        public TableDescriptor(EntityDefinition entityDefinition) {
            this.entityDefinitionInstance = entityDefinition;
            this.substituteStatement = null;
            this.childRelations = new RelationDescriptorList();
            this.parentRelations = new RelationDescriptorList();
            this.module = new ModuleExpression();
        }
        #endregion Constructor

        #region Resolver

        /// <summary>
        /// Substitute Statement computed before is used to statement
        /// </summary>
        public virtual string SubstituteStatement {
            get {
                if (this.SubstituteStatementDelegate == null) {
                    return this.substituteStatement;
                } else {
                    return this.SubstituteStatementDelegate(this.EntityDefinitionInstance.ConnectionInstance, 
                        this.EntityDefinitionInstance.InfoSystemInstance, 
                        this.substituteStatement);
                }
            }
            set { this.substituteStatement = value;}
        }

        public virtual string GetBaseSubstituteStatement() {
            return this.substituteStatement;
        }

        /// <summary>
        /// Delegate to compute Substutite Statement
        /// </summary>
        public SubstituteStatementHandler SubstituteStatementDelegate;

        #endregion Resolver

        #region Methods:
        #region Factory
        /// <summary>
        /// Factory generico di campo
        /// </summary>
        /// <returns>Campo generico</returns>
        public GenericFieldDescriptor CreateGenericField() {
            GenericFieldDescriptor ret = new GenericFieldDescriptor();
            ret.TableDescriptor = this;
            return ret;
        }

        /// <summary>
        /// Factory di campo numerico
        /// </summary>
        /// <returns>Campo numerico</returns>
        public NumericFieldDescriptor CreateNumericField() {
            NumericFieldDescriptor ret = new NumericFieldDescriptor();
            ret.TableDescriptor = this;
            return ret;
        }

        /// <summary>
        /// Factory di campo Valuta
        /// </summary>
        /// <returns>Campo Valuta</returns>
        public CurrencyFieldDescriptor CreateCurrencyField() {
            CurrencyFieldDescriptor ret = new CurrencyFieldDescriptor();
            ret.TableDescriptor = this;
            return ret;
        }

        /// <summary>
        /// Factory di campo Quantità
        /// </summary>
        /// <returns>Campo Quantità</returns>
        public QuantityFieldDescriptor CreateQuantityField() {
            QuantityFieldDescriptor ret = new QuantityFieldDescriptor();
            ret.TableDescriptor = this;
            return ret;
        }

        /// <summary>
        /// Factory di campo enumerativo
        /// </summary>
        /// <returns>Campo enumerativo</returns>
        public EnumeratedFieldDescriptor CreateEnumeratedField() {
            EnumeratedFieldDescriptor ret = new EnumeratedFieldDescriptor();
            ret.TableDescriptor = this;
            return ret;
        }

        /// <summary>
        /// Factory di campo stringa
        /// </summary>
        /// <returns>Campo stringa</returns>
        public StringFieldDescriptor CreateStringField() {
            StringFieldDescriptor ret = new StringFieldDescriptor();
            ret.TableDescriptor = this;
            return ret;
        }

        /// <summary>
        /// Factory di campo bool
        /// </summary>
        /// <returns>Campo bool</returns>
        public BoolFieldDescriptor CreateBoolField()  {
            BoolFieldDescriptor ret = new BoolFieldDescriptor();
            ret.TableDescriptor = this;
            return ret;
        }

        /// <summary>
        /// Factory di campo data
        /// </summary>
        /// <returns>Campo data</returns>
        public DateFieldDescriptor CreateDateField() {
            DateFieldDescriptor ret = new DateFieldDescriptor();
            ret.TableDescriptor = this;
            return ret;
        }

        /// <summary>
        /// Factory di campo data/ora
        /// </summary>
        /// <returns>Campo data/ora</returns>
        public DatetimeFieldDescriptor CreateDatetimeField() {
            DatetimeFieldDescriptor ret = new DatetimeFieldDescriptor();
            ret.TableDescriptor = this;
            return ret;
        }

        /// <summary>
        /// Factory di campo GUID
        /// </summary>
        /// <returns>Campo GUID</returns>
        public GUIDFieldDescriptor CreateGUIDField() {
            GUIDFieldDescriptor ret = new GUIDFieldDescriptor();
            ret.TableDescriptor = this;
            return ret;
        }

        /// <summary>
        /// Factory di campo Time
        /// </summary>
        /// <returns>Campo Time</returns>
        public TimeFieldDescriptor CreateTimeField() {
            TimeFieldDescriptor ret = new TimeFieldDescriptor();
            ret.TableDescriptor = this;
            return ret;
        }

        /// <summary>
        /// Factory di campo TimeStamp
        /// </summary>
        /// <returns>Campo TimeStamp</returns>
        public TimeStampFieldDescriptor CreateTimeStampField() {
            TimeStampFieldDescriptor ret = new TimeStampFieldDescriptor();
            ret.TableDescriptor = this;
            return ret;
        }

        /// <summary>
        /// Factory di tabella esterna
        /// </summary>
        /// <returns>Tabella esterna</returns>
        public IExternalTableDescriptorView CreateExternalTable() {
            IExternalTableDescriptorView ret = new ExternalTableDescriptor();
            ret.PrimaryLocalTable = this;
            return ret;
        }
        #endregion

        #region Add Fields
        /// <summary>
        /// Aggiunge un campo alla tabella
        /// </summary>
        /// <param name="field">Campo da aggiungere</param>
        public void AddField(GenericFieldDescriptor field) {
            this.tableAllFieldList.Add(field.Alias, field);
            this.tablePrimaryFieldList.Add(field.Alias, field);

            if (field.KeyField) {
                this.KeyFieldList.Add(field.Alias, field);
            }
        }

        /// <summary>
        /// Aggiunge una tabella esterna alla tabella
        /// </summary>
        /// <param name="externalTable">Tabella esterna da aggiungere</param>
        public void AddExternalTable(IExternalTableDescriptorView externalTable) {
            this.ExternalTableList.Add(externalTable.LocalAlias, externalTable);
        }

        internal void AddExternalField(GenericFieldDescriptor field) {
            this.tableAllFieldList.Add(field.Alias, field);
            this.ExternalFieldList.Add(field.Alias, field);
        }

        #endregion
        

        internal GenericFieldDescriptor this[int index] {
            get {
                return this.tableAllFieldList[index];
            }
        }

        internal GenericFieldDescriptor this[string key] {
            get {
                return this.tableAllFieldList[key];
            }
        }

        #endregion Methods

        public ITableDescriptorView BaseTabledescriptor {
            get { 
                return this;
            }
        }
    }
}
