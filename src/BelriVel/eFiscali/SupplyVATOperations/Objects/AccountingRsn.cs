using System;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseTypes;
using System.Security.Cryptography;  
using BelriVel.eFiscali.SharedObjects.Enumerations;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Diagnostics.CodeAnalysis;
using System.Transactions;
using System.Security.Cryptography.X509Certificates;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
    #region Istanza della classe Business Entity: AccountingRsn

    /// <summary>
    ///		BusinessEntity dell'entità: AccountingRsn
    /// </summary>
    [Serializable()]
    public class AccountingRsn : BaseElementItemRow<AccountingRsnRow>
    {

        #region Variabili Private delle proprietà pubbliche

        //Proprietò pubblica: MadeDate
        private AlrilixDateTime _MadeDate;

        //Proprietò pubblica: MadeUser
        private AlrilixInt _MadeUser;


        //Proprietò pubblica: CompanyGroupCode
        private System.String _CompanyGroupCode;

        //Proprietò pubblica: ModelCode
        private System.String _ModelCode;

        //Proprietò pubblica: ReasonCode
        private System.String _ReasonCode;

        //Proprietò pubblica: ReasonName
        private System.String _ReasonName;

        //Proprietò pubblica: UpdateDate
        private AlrilixDateTime _UpdateDate;


        //Proprietò pubblica: UpdateUser
        private AlrilixInt _UpdateUser;


        //Proprietò pubblica: VATYear
        private AlrilixInt _VATYear;


        //Proprietò pubblica: InConsideration
        private AlrilixBool _InConsideration;


        //Proprietò pubblica: ValueOperation
        private ValueOperation _ValueOperation;


        //Proprietò pubblica: CounterOperation
        private CounterOperation _CounterOperation;


        //Proprietò pubblica: SourceApplType
        private SourceApplType _SourceApplType;

        //Proprietò pubblica: InBlackList
        private AlrilixBool _InBlackList;


        //Proprietò pubblica: InVATAttachment
        private AlrilixBool _InVATAttachment;


        //Proprietò pubblica: InC3
        private AlrilixBool _InC3;


        //Proprietò pubblica: VariationNote
        private AlrilixBool _VariationNote;


        //Proprietò pubblica: SelfInvoice
        private AlrilixBool _SelfInvoice;


        //Proprietò pubblica: InVATData
        private AlrilixBool _InVATData;


        //Proprietò pubblica: ReverseCharge
        private AlrilixBool _ReverseCharge;


        //Proprietò pubblica: VATReverseCharge
        private AlrilixBool _VATReverseCharge;


        //Proprietò pubblica: VATSelfInvoice
        private AlrilixBool _VATSelfInvoice;


        //Proprietò pubblica: VATDocumentType
        private VATInvoiceDataDocumentType _VATDocumentType;


        //Proprietò pubblica: VATVariationNote
        private AlrilixBool _VATVariationNote;


        //Proprietò pubblica: ChargeabilityTax
        private ChargeabilityTaxType _ChargeabilityTax;

        //Proprietò pubblica: CompanyGroup_CompanyGroupName
        private System.String _CompanyGroup_CompanyGroupName;

        //Proprietò pubblica: AccountsChartModel_ModelName
        private System.String _AccountsChartModel_ModelName;

        #endregion

        /// <summary>
        ///		Serializzazione
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param> 
        public AccountingRsn(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

            _MadeDate = (AlrilixDateTime)info.GetValue("_MadeDate", typeof(AlrilixDateTime));

            _MadeUser = (AlrilixInt)info.GetValue("_MadeUser", typeof(AlrilixInt));


            _CompanyGroupCode = (System.String)info.GetValue("_CompanyGroupCode", typeof(System.String));

            _ModelCode = (System.String)info.GetValue("_ModelCode", typeof(System.String));

            _ReasonCode = (System.String)info.GetValue("_ReasonCode", typeof(System.String));

            _ReasonName = (System.String)info.GetValue("_ReasonName", typeof(System.String));

            _UpdateDate = (AlrilixDateTime)info.GetValue("_UpdateDate", typeof(AlrilixDateTime));

            _UpdateUser = (AlrilixInt)info.GetValue("_UpdateUser", typeof(AlrilixInt));

            _VATYear = (AlrilixInt)info.GetValue("_VATYear", typeof(AlrilixInt));

            _InConsideration = (AlrilixBool)info.GetValue("_InConsideration", typeof(AlrilixBool));

            _ValueOperation = (ValueOperation)info.GetValue("_ValueOperation", typeof(ValueOperation));

            _CounterOperation = (CounterOperation)info.GetValue("_CounterOperation", typeof(CounterOperation));

            _SourceApplType = (SourceApplType)info.GetValue("_SourceApplType", typeof(SourceApplType));

            _InBlackList = (AlrilixBool)info.GetValue("_InBlackList", typeof(AlrilixBool));

            _InVATAttachment = (AlrilixBool)info.GetValue("_InVATAttachment", typeof(AlrilixBool));

            _InC3 = (AlrilixBool)info.GetValue("_InC3", typeof(AlrilixBool));

            _VariationNote = (AlrilixBool)info.GetValue("_VariationNote", typeof(AlrilixBool));

            _SelfInvoice = (AlrilixBool)info.GetValue("_SelfInvoice", typeof(AlrilixBool));

            _InVATData = (AlrilixBool)info.GetValue("_InVATData", typeof(AlrilixBool));

            _ReverseCharge = (AlrilixBool)info.GetValue("_ReverseCharge", typeof(AlrilixBool));

            _VATReverseCharge = (AlrilixBool)info.GetValue("_VATReverseCharge", typeof(AlrilixBool));

            _VATSelfInvoice = (AlrilixBool)info.GetValue("_VATSelfInvoice", typeof(AlrilixBool));

            _VATDocumentType = (VATInvoiceDataDocumentType)info.GetValue("_VATDocumentType", typeof(VATInvoiceDataDocumentType));

            _VATVariationNote = (AlrilixBool)info.GetValue("_VATVariationNote", typeof(AlrilixBool));

            _ChargeabilityTax = (ChargeabilityTaxType)info.GetValue("_ChargeabilityTax", typeof(ChargeabilityTaxType));

            _CompanyGroup_CompanyGroupName = (System.String)info.GetValue("_CompanyGroup_CompanyGroupName", typeof(System.String));

            _AccountsChartModel_ModelName = (System.String)info.GetValue("_AccountsChartModel_ModelName", typeof(System.String));
        }


        /// <summary>
        /// Costruttore di default
        /// </summary>
        public AccountingRsn()
            : base()
        {
        }

        /// <summary>
        ///     Costruttore parametrico della classe
        /// </summary>
        /// <param name="row">Riga del database rappresentata da questa istanza di BO</param>
        /// <param name="parentObject">Oggetto genitore</param>
        public AccountingRsn(AccountingRsnRow row, IBaseElementRows parentObject)
            : base(row, parentObject)
        {
        }

        /// <summary>
        ///     Costruttore parametrico della classe
        /// </summary>
        /// <param name="row">Riga del database rappresentata da questa istanza di BO</param>
        public AccountingRsn(AccountingRsnRow row)
            : base(row)
        {
        }

        #region Methods: public

        #region Proprietà: MadeDate

        /// <summary>
        /// Data di registrazione 
        /// </summary>
        [MappingField("AccountingRsn", "MadeDate")]
        public AlrilixDateTime MadeDate
        {
            get
            {

                return GetPropertyValue<AlrilixDateTime>("MadeDate", _MadeDate);
            }
            set
            {

                SetPropertyValue(value, "MadeDate", ref _MadeDate);
            }
        }
        #endregion

        #region Proprietà: MadeUser

        /// <summary>
        /// Utente di registrazione 
        /// </summary>
        [MappingField("AccountingRsn", "MadeUser")]
        public AlrilixInt MadeUser
        {
            get
            {

                return GetPropertyValue<AlrilixInt>("MadeUser", _MadeUser);
            }
            set
            {

                SetPropertyValue(value, "MadeUser", ref _MadeUser);
            }
        }
        #endregion

        #region Proprietà: CompanyGroupCode

        /// <summary>
        /// Codice gruppo società 
        /// </summary>
        [MappingField("AccountingRsn", "CompanyGroupCode")]
        public System.String CompanyGroupCode
        {
            get
            {

                return GetPropertyValue<System.String>("CompanyGroupCode", _CompanyGroupCode);
            }
            set
            {

                SetPropertyValue(value, "CompanyGroupCode", ref _CompanyGroupCode);
            }
        }
        #endregion

        #region Proprietà: ModelCode

        /// <summary>
        /// Codice modello di piano di conti 
        /// </summary>
        [MappingField("AccountingRsn", "ModelCode")]
        public System.String ModelCode
        {
            get
            {

                return GetPropertyValue<System.String>("ModelCode", _ModelCode);
            }
            set
            {

                SetPropertyValue(value, "ModelCode", ref _ModelCode);
            }
        }
        #endregion

        #region Proprietà: ReasonCode

        /// <summary>
        /// Codice causale
        /// </summary>
        [MappingField("AccountingRsn", "ReasonCode")]
        public System.String ReasonCode
        {
            get
            {

                return GetPropertyValue<System.String>("ReasonCode", _ReasonCode);
            }
            set
            {

                SetPropertyValue(value, "ReasonCode", ref _ReasonCode);
            }
        }
        #endregion

        #region Proprietà: ReasonName

        /// <summary>
        /// Descrizione della causale 
        /// </summary>
        [MappingField("AccountingRsn", "ReasonName")]
        public System.String ReasonName
        {
            get
            {

                return GetPropertyValue<System.String>("ReasonName", _ReasonName);
            }
            set
            {

                SetPropertyValue(value, "ReasonName", ref _ReasonName);
            }
        }
        #endregion

        #region Proprietà: UpdateDate

        /// <summary>
        /// Data di ultimo aggiornamento 
        /// </summary>
        [MappingField("AccountingRsn", "UpdateDate")]
        public AlrilixDateTime UpdateDate
        {
            get
            {

                return GetPropertyValue<AlrilixDateTime>("UpdateDate", _UpdateDate);
            }
            set
            {

                SetPropertyValue(value, "UpdateDate", ref _UpdateDate);
            }
        }
        #endregion

        #region Proprietà: UpdateUser

        /// <summary>
        /// Utente di ultimo aggiornamento 
        /// </summary>
        [MappingField("AccountingRsn", "UpdateUser")]
        public AlrilixInt UpdateUser
        {
            get
            {

                return GetPropertyValue<AlrilixInt>("UpdateUser", _UpdateUser);
            }
            set
            {

                SetPropertyValue(value, "UpdateUser", ref _UpdateUser);
            }
        }
        #endregion

        #region Proprietà: VATYear

        /// <summary>
        /// Anno di imposta 
        /// </summary>
        [MappingField("AccountingRsn", "VATYear")]
        public AlrilixInt VATYear
        {
            get
            {

                return GetPropertyValue<AlrilixInt>("VATYear", _VATYear);
            }
            set
            {

                SetPropertyValue(value, "VATYear", ref _VATYear);
            }
        }
        #endregion

        #region Proprietà: InConsideration

        /// <summary>
        /// Indica se la registrazione in acquisto è in corrispettivo 
        /// </summary>
        [MappingField("AccountingRsn", "InConsideration")]
        public AlrilixBool InConsideration
        {
            get
            {

                return GetPropertyValue<AlrilixBool>("InConsideration", _InConsideration);
            }
            set
            {

                SetPropertyValue(value, "InConsideration", ref _InConsideration);
            }
        }
        #endregion

        #region Proprietà: ValueOperation

        /// <summary>
        /// Indica se la registrazione tiene il conto del valore delle operazioni 
        /// </summary>
        [MappingField("AccountingRsn", "ValueOperation")]
        public ValueOperation ValueOperation
        {
            get
            {

                return GetPropertyValue<ValueOperation>("ValueOperation", _ValueOperation);
            }
            set
            {

                SetPropertyValue(value, "ValueOperation", ref _ValueOperation);
            }
        }
        #endregion

        #region Proprietà: CounterOperation

        /// <summary>
        /// Indica se la registrazione tiene il conto delle operazioni 
        /// </summary>
        [MappingField("AccountingRsn", "CounterOperation")]
        public CounterOperation CounterOperation
        {
            get
            {

                return GetPropertyValue<CounterOperation>("CounterOperation", _CounterOperation);
            }
            set
            {

                SetPropertyValue(value, "CounterOperation", ref _CounterOperation);
            }
        }
        #endregion

        #region Proprietà: SourceApplType

        /// <summary>
        /// Indica l'applicazione in cui si  sono prodotte le registrazioni 
        /// </summary>
        [MappingField("AccountingRsn", "SourceApplType")]
        public SourceApplType SourceApplType
        {
            get
            {

                return GetPropertyValue<SourceApplType>("SourceApplType", _SourceApplType);
            }
            set
            {

                SetPropertyValue(value, "SourceApplType", ref _SourceApplType);
            }
        }
        #endregion

        #region Proprietà: InBlackList

        /// <summary>
        /// Indica se la registrazione contabile  determinata dal collegamento tra un dato contenuto in white list  e un dato con paese di residenza o domicilio fiscale non appartenente all'UE  
        /// </summary>
        [MappingField("AccountingRsn", "InBlackList")]
        public AlrilixBool InBlackList
        {
            get
            {

                return GetPropertyValue<AlrilixBool>("InBlackList", _InBlackList);
            }
            set
            {

                SetPropertyValue(value, "InBlackList", ref _InBlackList);
            }
        }
        #endregion

        #region Proprietà: InVATAttachment

        /// <summary>
        /// Indica se la registrazione  rilevante ai fini VAT attachment 
        /// </summary>
        [MappingField("AccountingRsn", "InVATAttachment")]
        public AlrilixBool InVATAttachment
        {
            get
            {

                return GetPropertyValue<AlrilixBool>("InVATAttachment", _InVATAttachment);
            }
            set
            {

                SetPropertyValue(value, "InVATAttachment", ref _InVATAttachment);
            }
        }
        #endregion

        #region Proprietà: InC3

        /// <summary>
        /// Indica se la registrazione  rilevante ai fini della comunicazione dati IVA  (modello C3) 
        /// </summary>
        [MappingField("AccountingRsn", "InC3")]
        public AlrilixBool InC3
        {
            get
            {

                return GetPropertyValue<AlrilixBool>("InC3", _InC3);
            }
            set
            {

                SetPropertyValue(value, "InC3", ref _InC3);
            }
        }
        #endregion

        #region Proprietà: VariationNote

        /// <summary>
        /// Indica se la registrazione  una variazione  
        /// </summary>
        [MappingField("AccountingRsn", "VariationNote")]
        public AlrilixBool VariationNote
        {
            get
            {

                return GetPropertyValue<AlrilixBool>("VariationNote", _VariationNote);
            }
            set
            {

                SetPropertyValue(value, "VariationNote", ref _VariationNote);
            }
        }
        #endregion

        #region Proprietà: SelfInvoice

        /// <summary>
        /// Indica se la registrazione si riferisce a un'autofattura 
        /// </summary>
        [MappingField("AccountingRsn", "SelfInvoice")]
        public AlrilixBool SelfInvoice
        {
            get
            {

                return GetPropertyValue<AlrilixBool>("SelfInvoice", _SelfInvoice);
            }
            set
            {

                SetPropertyValue(value, "SelfInvoice", ref _SelfInvoice);
            }
        }
        #endregion

        #region Proprietà: InVATData

        /// <summary>
        /// Indica se la registrazione  rilevante ai fini del flusso VATData 
        /// </summary>
        [MappingField("AccountingRsn", "InVATData")]
        public AlrilixBool InVATData
        {
            get
            {

                return GetPropertyValue<AlrilixBool>("InVATData", _InVATData);
            }
            set
            {

                SetPropertyValue(value, "InVATData", ref _InVATData);
            }
        }
        #endregion

        #region Proprietà: ReverseCharge

        /// <summary>
        /// Indica se la registrazione è inversione contabile 
        /// </summary>
        [MappingField("AccountingRsn", "ReverseCharge")]
        public AlrilixBool ReverseCharge
        {
            get
            {

                return GetPropertyValue<AlrilixBool>("ReverseCharge", _ReverseCharge);
            }
            set
            {

                SetPropertyValue(value, "ReverseCharge", ref _ReverseCharge);
            }
        }
        #endregion

        #region Proprietà: VATReverseCharge

        /// <summary>
        /// Indica se la registrazione riguarda un reverse charge 
        /// </summary>
        [MappingField("AccountingRsn", "VATReverseCharge")]
        public AlrilixBool VATReverseCharge
        {
            get
            {

                return GetPropertyValue<AlrilixBool>("VATReverseCharge", _VATReverseCharge);
            }
            set
            {

                SetPropertyValue(value, "VATReverseCharge", ref _VATReverseCharge);
            }
        }
        #endregion

        #region Proprietà: VATSelfInvoice

        /// <summary>
        /// Indica se la registrazione riguarda un'autofattura  
        /// </summary>
        [MappingField("AccountingRsn", "VATSelfInvoice")]
        public AlrilixBool VATSelfInvoice
        {
            get
            {

                return GetPropertyValue<AlrilixBool>("VATSelfInvoice", _VATSelfInvoice);
            }
            set
            {

                SetPropertyValue(value, "VATSelfInvoice", ref _VATSelfInvoice);
            }
        }
        #endregion

        #region Proprietà: VATDocumentType

        /// <summary>
        /// Tipologia documento ai fini dell'acquisizione in VATData 
        /// </summary>
        [MappingField("AccountingRsn", "VATDocumentType")]
        public VATInvoiceDataDocumentType VATDocumentType
        {
            get
            {

                return GetPropertyValue<VATInvoiceDataDocumentType>("VATDocumentType", _VATDocumentType);
            }
            set
            {

                SetPropertyValue(value, "VATDocumentType", ref _VATDocumentType);
            }
        }
        #endregion

        #region Proprietà: VATVariationNote

        /// <summary>
        /// Indica se la registrazione riguarda una nota di variazione 
        /// </summary>
        [MappingField("AccountingRsn", "VATVariationNote")]
        public AlrilixBool VATVariationNote
        {
            get
            {

                return GetPropertyValue<AlrilixBool>("VATVariationNote", _VATVariationNote);
            }
            set
            {

                SetPropertyValue(value, "VATVariationNote", ref _VATVariationNote);
            }
        }
        #endregion

        #region Proprietà: ChargeabilityTax

        /// <summary>
        /// Indica il tipo di esigibilità IVA 
        /// </summary>
        [MappingField("AccountingRsn", "ChargeabilityTax")]
        public ChargeabilityTaxType ChargeabilityTax
        {
            get
            {

                return GetPropertyValue<ChargeabilityTaxType>("ChargeabilityTax", _ChargeabilityTax);
            }
            set
            {

                SetPropertyValue(value, "ChargeabilityTax", ref _ChargeabilityTax);
            }
        }
        #endregion

        #region Proprietà: CompanyGroup_CompanyGroupName

        /// <summary>
        /// Denominazione gruppo di società 
        /// </summary>
        [MappingField("AccountingRsn", "CompanyGroup_CompanyGroupName")]
        public System.String CompanyGroup_CompanyGroupName
        {
            get
            {

                return GetPropertyValue<System.String>("CompanyGroup_CompanyGroupName", _CompanyGroup_CompanyGroupName);
            }
            set
            {

                SetPropertyValue(value, "CompanyGroup_CompanyGroupName", ref _CompanyGroup_CompanyGroupName);
            }
        }
        #endregion

        #region Proprietà: AccountsChartModel_ModelName

        /// <summary>
        /// Denominazione del modello di piano dei conti 
        /// </summary>
        [MappingField("AccountingRsn", "AccountsChartModel_ModelName")]
        public System.String AccountsChartModel_ModelName
        {
            get
            {

                return GetPropertyValue<System.String>("AccountsChartModel_ModelName", _AccountsChartModel_ModelName);
            }
            set
            {

                SetPropertyValue(value, "AccountsChartModel_ModelName", ref _AccountsChartModel_ModelName);
            }
        }
        #endregion

        #endregion Methods: public

        /// <summary>
        ///		Serializziazione
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param> 
        [SuppressMessage("Microsoft.Design", "CA1062:Convalidare gli argomenti dei metodi pubblici")]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);

            info.AddValue("_MadeDate", _MadeDate);

            info.AddValue("_MadeUser", _MadeUser);


            info.AddValue("_CompanyGroupCode", _CompanyGroupCode);

            info.AddValue("_ModelCode", _ModelCode);

            info.AddValue("_ReasonCode", _ReasonCode);

            info.AddValue("_ReasonName", _ReasonName);

            info.AddValue("_UpdateDate", _UpdateDate);

            info.AddValue("_UpdateUser", _UpdateUser);

            info.AddValue("_VATYear", _VATYear);

            info.AddValue("_InConsideration", _InConsideration);

            info.AddValue("_ValueOperation", _ValueOperation);

            info.AddValue("_CounterOperation", _CounterOperation);

            info.AddValue("_SourceApplType", _SourceApplType);

            info.AddValue("_InBlackList", _InBlackList);

            info.AddValue("_InVATAttachment", _InVATAttachment);

            info.AddValue("_InC3", _InC3);

            info.AddValue("_VariationNote", _VariationNote);

            info.AddValue("_SelfInvoice", _SelfInvoice);

            info.AddValue("_InVATData", _InVATData);

            info.AddValue("_ReverseCharge", _ReverseCharge);

            info.AddValue("_VATReverseCharge", _VATReverseCharge);

            info.AddValue("_VATSelfInvoice", _VATSelfInvoice);

            info.AddValue("_VATDocumentType", _VATDocumentType);

            info.AddValue("_VATVariationNote", _VATVariationNote);

            info.AddValue("_ChargeabilityTax", _ChargeabilityTax);

            info.AddValue("_CompanyGroup_CompanyGroupName", _CompanyGroup_CompanyGroupName);

            info.AddValue("_AccountsChartModel_ModelName", _AccountsChartModel_ModelName);

        }

        #region Metodo: CreateBusinessKey
        /// <summary>
        /// Restituisce una istanza di <see cref="AccountingRsnKey"/>
        /// </summary>
        /// <returns>istanza di <see cref="AccountingRsnKey"/></returns>
        protected override BaseBusinessKey CreateBusinessKey()
        {
            return new AccountingRsnKey();
        } 
        #endregion
    }
    #endregion

    #region Istanza della classe Chiave di Business: AccountingRsnKey

    /// <summary>
    ///		Chiave di Business dell'entità: AccountingRsn
    /// </summary>
    [Serializable()]
    public class AccountingRsnKey : BaseBusinessKey
    {

        /// <summary>
        /// Costruttore di default della classe
        /// </summary>
        public AccountingRsnKey()
            : base("AccountingRsn")
        {

        }

        /// <summary>
        /// Costruttore copia
        /// </summary>
        /// <param name="businessKey">chiave di business da usare per lo popolamento</param>
        public AccountingRsnKey(AccountingRsnKey businessKey)
            : base(businessKey)
        {
        }

        /// <summary>
        /// Costruttore parametrico della classe AccountingRsnKey
        /// </summary>
        /// <param name="companyGroupCode">Codice gruppo società</param>
        /// <param name="modelCode">Codice modello di piano di conti</param>
        /// <param name="reasonCode">Codice causale</param>
        /// <param name="vATYear">Anno di imposta</param>
        /// <param name="sourceApplType">Indica l'applicazione in cui si  sono prodotte le registrazioni</param>
        public AccountingRsnKey(string companyGroupCode, string modelCode, string reasonCode, AlrilixInt vATYear, BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType sourceApplType)
            : base("AccountingRsn")
        {

            this["CompanyGroupCode"] = companyGroupCode;
            this["ModelCode"] = modelCode;
            this["ReasonCode"] = reasonCode;
            this["VATYear"] = vATYear;
            this["SourceApplType"] = sourceApplType;
        }


        /// <summary>
        ///Codice gruppo società
        /// </summary>
        public string CompanyGroupCode
        {
            get { return (string)this["CompanyGroupCode"]; }
            set { this["CompanyGroupCode"] = value; }
        }
        /// <summary>
        ///Codice modello di piano di conti
        /// </summary>
        public string ModelCode
        {
            get { return (string)this["ModelCode"]; }
            set { this["ModelCode"] = value; }
        }
        /// <summary>
        ///Codice causale
        /// </summary>
        public string ReasonCode
        {
            get { return (string)this["ReasonCode"]; }
            set { this["ReasonCode"] = value; }
        }
        /// <summary>
        ///Anno di imposta
        /// </summary>
        public AlrilixInt VATYear
        {
            get { return (AlrilixInt)this["VATYear"]; }
            set { this["VATYear"] = value; }
        }
        /// <summary>
        ///Indica l'applicazione in cui si  sono prodotte le registrazioni
        /// </summary>
        public BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType SourceApplType
        {
            get { return (BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType)this["SourceApplType"]; }
            set { this["SourceApplType"] = value; }
        }


    }
    #endregion
}
