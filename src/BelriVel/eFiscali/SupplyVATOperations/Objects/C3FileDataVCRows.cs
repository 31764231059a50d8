using System;
using System.Data;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.Framework.BaseBusiness;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
	#region C3FileDataVCRows

	/// <summary>
	/// Class C3FileDataVCRows. Entità di business generata per la tabella C3FileDataVCRows
	/// </summary>
	[Serializable]
	public class C3FileDataVCRows : BaseElementItemRow<C3FileDataVCRowsRow>
	{
		private String _CompanyCode;
		private AlrilixInt _VATYear;
		private AlrilixInt _SupplyProgr;
		private AlrilixInt _SupplyRowProgr;
		private AlrilixDate _OperationDate;
		private String _CustSupplCode;
		private String _VATRegNo;
		private String _CompanyName;
		private AlrilixInt _UpdateUser;
		private AlrilixDateTime _MadeDate;
		private AlrilixInt _MadeUser;
		private AlrilixDateTime _UpdateDate;
		private TaxableType _TaxableType;
		private String _InvoiceNumber;
		private PaymentType _PaymentType;
		private C3OperationType _OperationType;
		private SourceApplType? _SourceApplType;
		private AlrilixDecimal _TaxableAmount;
		private AlrilixDecimal _VATAmount;
		private AlrilixDecimal _FinalVATAmount;
		private AlrilixDecimal _FinalTaxableAmount;
		private CustSupplType _CustSupplType;
		private String _CustomerSupplier_CompanyName;

	    #region "Costruttori"

		/// <overloads>Crea un'istanza dell'oggetto 'BaseElementItemRows' dell'entità C3FileDataVCRows.</overloads>
		/// <summary>Inizializza una nuova istanza della classe 'C3FileDataVCRows'</summary>
		/// <param name="info">Contiene le informazioni necessarie per serializzare od eseguire la 
		/// deserializzazione dell'oggetto a cui fa riferimento questa interfaccia.</param>
		/// <param name="context">Descrive l'origine e la destinazione di un dato flusso di serializzazione.</param>
		public C3FileDataVCRows(System.Runtime.Serialization.SerializationInfo info, 
            System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			_CompanyCode = (String)info.GetValue("_CompanyCode", typeof(String));
			_VATYear = (AlrilixInt)info.GetValue("_VATYear", typeof(AlrilixInt));
			_SupplyProgr = (AlrilixInt)info.GetValue("_SupplyProgr", typeof(AlrilixInt));
			_SupplyRowProgr = (AlrilixInt)info.GetValue("_SupplyRowProgr", typeof(AlrilixInt));
			_OperationDate = (AlrilixDate)info.GetValue("_OperationDate", typeof(AlrilixDate));
			_CustSupplCode = (String)info.GetValue("_CustSupplCode", typeof(String));
			_VATRegNo = (String)info.GetValue("_VATRegNo", typeof(String));
			_CompanyName = (String)info.GetValue("_CompanyName", typeof(String));
			_UpdateUser = (AlrilixInt)info.GetValue("_UpdateUser", typeof(AlrilixInt));
			_MadeDate = (AlrilixDateTime)info.GetValue("_MadeDate", typeof(AlrilixDateTime));
			_MadeUser = (AlrilixInt)info.GetValue("_MadeUser", typeof(AlrilixInt));
			_UpdateDate = (AlrilixDateTime)info.GetValue("_UpdateDate", typeof(AlrilixDateTime));
			_TaxableType = (TaxableType)info.GetValue("_TaxableType", typeof(TaxableType));
			_InvoiceNumber = (String)info.GetValue("_InvoiceNumber", typeof(String));
			_PaymentType = (PaymentType)info.GetValue("_PaymentType", typeof(PaymentType));
			_OperationType = (C3OperationType)info.GetValue("_OperationType", typeof(C3OperationType));
			_SourceApplType = (SourceApplType?)info.GetValue("_SourceApplType", typeof(SourceApplType?));
			_TaxableAmount = (AlrilixDecimal)info.GetValue("_TaxableAmount", typeof(AlrilixDecimal));
			_VATAmount = (AlrilixDecimal)info.GetValue("_VATAmount", typeof(AlrilixDecimal));
			_FinalVATAmount = (AlrilixDecimal)info.GetValue("_FinalVATAmount", typeof(AlrilixDecimal));
			_FinalTaxableAmount = (AlrilixDecimal)info.GetValue("_FinalTaxableAmount", typeof(AlrilixDecimal));
			_CustSupplType = (CustSupplType)info.GetValue("_CustSupplType", typeof(CustSupplType));
			_CustomerSupplier_CompanyName = (String)info.GetValue("_CustomerSupplier_CompanyName", typeof(String));
		}

		/// <overloads>Crea un'istanza dell'oggetto 'BaseElementItemRows' dell'entità C3FileDataVCRows.</overloads>
		///<summary>Inizializza una nuova istanza della classe 'C3FileDataVCRows'</summary>
		public C3FileDataVCRows()
		{
		}

		/// <overloads>Crea un'istanza dell'oggetto 'BaseElementItemRows' dell'entità C3FileDataVCRows.</overloads>
		/// <summary>Inizializza una nuova istanza della classe 'C3FileDataVCRows' e ne mappa lo stato con la riga dataset (C3FileDataVCRowsRow) specificata</summary>
		/// <param name="row">Riga Dataset con la quale mappare le proprietà dell'oggetto.</param>
		/// <param name="parentObject">Riferimento al business object che contiene questa istanza.</param>
		public C3FileDataVCRows(C3FileDataVCRowsRow row, IBaseElementRows parentObject) : base(row, parentObject)
		{
		}

		/// <overloads>Crea un'istanza dell'oggetto 'BaseElementItemRows' dell'entità C3FileDataVCRows.</overloads>
		/// <summary>Inizializza una nuova istanza della classe 'C3FileDataVCRows' e ne mappa lo stato con la riga dataset (C3FileDataVCRowsRow) specificata</summary>
		/// <param name="row">Riga Dataset con la quale mappare le proprietà dell'oggetto.</param>
		public C3FileDataVCRows(C3FileDataVCRowsRow row): base(row)
		{
		
		}

		#endregion

		#region "Proprietà"

        /// <summary>
        /// Proprietà dell'entità C3FileDataVCRows. Codice azienda.
        /// </summary> 
		[MappingField("C3FileDataVCRows", "CompanyCode")]
		public String CompanyCode
		{
			get { return GetPropertyValue<String>("CompanyCode", _CompanyCode); }
			set { SetPropertyValue<String>(value, "CompanyCode", ref _CompanyCode); }
		}

        /// <summary>
        /// Proprietà dell'entità C3FileDataVCRows. Anno.Esempio: 2009
        /// </summary> 
		[MappingField("C3FileDataVCRows", "VATYear")]
		public AlrilixInt VATYear
		{
			get { return GetPropertyValue<AlrilixInt>("VATYear", _VATYear); }
			set { SetPropertyValue<AlrilixInt>(value, "VATYear", ref _VATYear); }
		}

        /// <summary>
        /// Proprietà dell'entità C3FileDataVCRows. Progressivo di invio
        /// </summary> 
		[MappingField("C3FileDataVCRows", "SupplyProgr")]
		public AlrilixInt SupplyProgr
		{
			get { return GetPropertyValue<AlrilixInt>("SupplyProgr", _SupplyProgr); }
			set { SetPropertyValue<AlrilixInt>(value, "SupplyProgr", ref _SupplyProgr); }
		}

        /// <summary>
        /// Proprietà dell'entità C3FileDataVCRows. Numero della singola operazione
        /// </summary> 
		[MappingField("C3FileDataVCRows", "SupplyRowProgr")]
		public AlrilixInt SupplyRowProgr
		{
			get { return GetPropertyValue<AlrilixInt>("SupplyRowProgr", _SupplyRowProgr); }
			set { SetPropertyValue<AlrilixInt>(value, "SupplyRowProgr", ref _SupplyRowProgr); }
		}

        /// <summary>
        /// Proprietà dell'entità C3FileDataVCRows. Data dell'operazione
        /// </summary> 
		[MappingField("C3FileDataVCRows", "OperationDate")]
		public AlrilixDate OperationDate
		{
			get { return GetPropertyValue<AlrilixDate>("OperationDate", _OperationDate); }
			set { SetPropertyValue<AlrilixDate>(value, "OperationDate", ref _OperationDate); }
		}

        /// <summary>
        /// Proprietà dell'entità C3FileDataVCRows. Codice soggetto per l'editore
        /// </summary> 
		[MappingField("C3FileDataVCRows", "CustSupplCode")]
		public String CustSupplCode
		{
			get { return GetPropertyValue<String>("CustSupplCode", _CustSupplCode); }
			set { SetPropertyValue<String>(value, "CustSupplCode", ref _CustSupplCode); }
		}

        /// <summary>
        /// Proprietà dell'entità C3FileDataVCRows. Partita Iva
        /// </summary> 
		[MappingField("C3FileDataVCRows", "VATRegNo")]
		public String VATRegNo
		{
			get { return GetPropertyValue<String>("VATRegNo", _VATRegNo); }
			set { SetPropertyValue<String>(value, "VATRegNo", ref _VATRegNo); }
		}

        /// <summary>
        /// Proprietà dell'entità C3FileDataVCRows. Intestazione soggetto editore
        /// </summary> 
		[MappingField("C3FileDataVCRows", "CompanyName")]
		public String CompanyName
		{
			get { return GetPropertyValue<String>("CompanyName", _CompanyName); }
			set { SetPropertyValue<String>(value, "CompanyName", ref _CompanyName); }
		}

		/// <summary>
        /// Proprietà dell'entità C3FileDataVCRows. Progressivo dell'utente che ha effettuato l'ultima modifica al file
		/// </summary>
		[MappingField("C3FileDataVCRows", "UpdateUser")]
		public AlrilixInt UpdateUser
		{
			get { return GetPropertyValue<AlrilixInt>("UpdateUser", _UpdateUser); }
			set { SetPropertyValue<AlrilixInt>(value, "UpdateUser", ref _UpdateUser); }
		}

		/// <summary>
        /// Proprietà dell'entità C3FileDataVCRows. Data di creazione del file
		/// </summary>
		[MappingField("C3FileDataVCRows", "MadeDate")]
		public AlrilixDateTime MadeDate
		{
			get { return GetPropertyValue<AlrilixDateTime>("MadeDate", _MadeDate); }
			set { SetPropertyValue<AlrilixDateTime>(value, "MadeDate", ref _MadeDate); }
		}

		/// <summary>
        /// Proprietà dell'entità C3FileDataVCRows. Progressivo dell'utente che ha creato il file
		/// </summary>
		[MappingField("C3FileDataVCRows", "MadeUser")]
		public AlrilixInt MadeUser
		{
			get { return GetPropertyValue<AlrilixInt>("MadeUser", _MadeUser); }
			set { SetPropertyValue<AlrilixInt>(value, "MadeUser", ref _MadeUser); }
		}

		/// <summary>
        /// Proprietà dell'entità C3FileDataVCRows. Data dell'ultima modifica al file
		/// </summary>
		[MappingField("C3FileDataVCRows", "UpdateDate")]
		public AlrilixDateTime UpdateDate
		{
			get { return GetPropertyValue<AlrilixDateTime>("UpdateDate", _UpdateDate); }
			set { SetPropertyValue<AlrilixDateTime>(value, "UpdateDate", ref _UpdateDate); }
		}

        /// <summary>
        /// Proprietà dell'entità C3FileDataVCRows. Tipo dell'operazione imponibile
        /// </summary> 
		[MappingField("C3FileDataVCRows", "TaxableType")]
		public TaxableType TaxableType
		{
			get { return GetPropertyValue<TaxableType>("TaxableType", _TaxableType); }
			set { SetPropertyValue<TaxableType>(value, "TaxableType", ref _TaxableType); }
		}

        /// <summary>
        /// Proprietà dell'entità C3FileDataVCRows. Numero fattura
        /// </summary> 
		[MappingField("C3FileDataVCRows", "InvoiceNumber")]
		public String InvoiceNumber
		{
			get { return GetPropertyValue<String>("InvoiceNumber", _InvoiceNumber); }
			set { SetPropertyValue<String>(value, "InvoiceNumber", ref _InvoiceNumber); }
		}

        /// <summary>
        /// Proprietà dell'entità C3FileDataVCRows. Modalità di pagamento
        /// </summary> 
		[MappingField("C3FileDataVCRows", "PaymentType")]
		public PaymentType PaymentType
		{
			get { return GetPropertyValue<PaymentType>("PaymentType", _PaymentType); }
			set { SetPropertyValue<PaymentType>(value, "PaymentType", ref _PaymentType); }
		}

        /// <summary>
        /// Proprietà dell'entità C3FileDataVCRows. Tipo operazione
        /// </summary> 
		[MappingField("C3FileDataVCRows", "OperationType")]
		public C3OperationType OperationType
		{
			get { return GetPropertyValue<C3OperationType>("OperationType", _OperationType); }
			set { SetPropertyValue<C3OperationType>(value, "OperationType", ref _OperationType); }
		}

        /// <summary>
        /// Proprietà dell'entità C3FileDataVCRows. Applicazione che ha prodotto la fattura
        /// </summary> 
		[MappingField("C3FileDataVCRows", "SourceApplType")]
		public SourceApplType? SourceApplType
		{
			get { return GetPropertyValue<SourceApplType?>("SourceApplType", _SourceApplType); }
            set { SetPropertyValue<SourceApplType?>(value, "SourceApplType", ref _SourceApplType); }
		}

        /// <summary>
        /// Proprietà dell'entità C3FileDataVCRows. Imponibile totale operazione
        /// </summary> 
		[MappingField("C3FileDataVCRows", "TaxableAmount")]
		public AlrilixDecimal TaxableAmount
		{
			get { return GetPropertyValue<AlrilixDecimal>("TaxableAmount", _TaxableAmount); }
			set { SetPropertyValue<AlrilixDecimal>(value, "TaxableAmount", ref _TaxableAmount); }
		}

        /// <summary>
        /// Proprietà dell'entità C3FileDataVCRows. Iva totale operazione
        /// </summary> 
		[MappingField("C3FileDataVCRows", "VATAmount")]
		public AlrilixDecimal VATAmount
		{
			get { return GetPropertyValue<AlrilixDecimal>("VATAmount", _VATAmount); }
			set { SetPropertyValue<AlrilixDecimal>(value, "VATAmount", ref _VATAmount); }
		}

        /// <summary>
        /// Proprietà dell'entità C3FileDataVCRows. Totale iva
        /// </summary> 
		[MappingField("C3FileDataVCRows", "FinalVATAmount")]
		public AlrilixDecimal FinalVATAmount
		{
			get { return GetPropertyValue<AlrilixDecimal>("FinalVATAmount", _FinalVATAmount); }
			set { SetPropertyValue<AlrilixDecimal>(value, "FinalVATAmount", ref _FinalVATAmount); }
		}

        /// <summary>
        /// Proprietà dell'entità C3FileDataVCRows. Totale imponibile
        /// </summary> 
		[MappingField("C3FileDataVCRows", "FinalTaxableAmount")]
		public AlrilixDecimal FinalTaxableAmount
		{
			get { return GetPropertyValue<AlrilixDecimal>("FinalTaxableAmount", _FinalTaxableAmount); }
			set { SetPropertyValue<AlrilixDecimal>(value, "FinalTaxableAmount", ref _FinalTaxableAmount); }
		}

        /// <summary>
        /// Proprietà dell'entità C3FileDataVCRows. Tipo soggetto
        /// </summary> 
		[MappingField("C3FileDataVCRows", "CustSupplType")]
		public CustSupplType CustSupplType
		{
			get { return GetPropertyValue<CustSupplType>("CustSupplType", _CustSupplType); }
			set { SetPropertyValue<CustSupplType>(value, "CustSupplType", ref _CustSupplType); }
		}

        /// <summary>
        /// Proprietà dell'entità C3FileDataVCRows. Ragione sociale
        /// </summary> 
		[MappingField("C3FileDataVCRows", "CustomerSupplier_CompanyName")]
		public String CustomerSupplier_CompanyName
		{
			get { return GetPropertyValue<String>("CustomerSupplier_CompanyName", _CustomerSupplier_CompanyName); }
			set { SetPropertyValue<String>(value, "CustomerSupplier_CompanyName", ref _CustomerSupplier_CompanyName); }
		}

		#endregion

		#region "Metodi"

		/// <overloads>Popola una instanza dell'oggetto System.Runtime.Serialization.SerializationInfo dell'entità C3FileDataVCRows.</overloads>
		///<summary>Funzione per popolare una instanza dell'oggetto System.Runtime.Serialization.SerializationInfo con i dati dell'entità C3FileDataVCRows.</summary>
		/// <param name="info">Contiene le informazioni necessarie per serializzare od eseguire la 
		/// deserializzazione dell'oggetto a cui fa riferimento questa interfaccia.</param>
		/// <param name="context">Descrive l'origine e la destinazione di un dato flusso di serializzazione.</param>
		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, 
            System.Runtime.Serialization.StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue("_CompanyCode", _CompanyCode);
			info.AddValue("_VATYear", _VATYear);
			info.AddValue("_SupplyProgr", _SupplyProgr);
			info.AddValue("_SupplyRowProgr", _SupplyRowProgr);
			info.AddValue("_OperationDate", _OperationDate);
			info.AddValue("_CustSupplCode", _CustSupplCode);
			info.AddValue("_VATRegNo", _VATRegNo);
			info.AddValue("_CompanyName", _CompanyName);
			info.AddValue("_UpdateUser", _UpdateUser);
			info.AddValue("_MadeDate", _MadeDate);
			info.AddValue("_MadeUser", _MadeUser);
			info.AddValue("_UpdateDate", _UpdateDate);
			info.AddValue("_TaxableType", _TaxableType);
			info.AddValue("_InvoiceNumber", _InvoiceNumber);
			info.AddValue("_PaymentType", _PaymentType);
			info.AddValue("_OperationType", _OperationType);
			info.AddValue("_SourceApplType", _SourceApplType);
			info.AddValue("_TaxableAmount", _TaxableAmount);
			info.AddValue("_VATAmount", _VATAmount);
			info.AddValue("_FinalVATAmount", _FinalVATAmount);
			info.AddValue("_FinalTaxableAmount", _FinalTaxableAmount);
			info.AddValue("_CustSupplType", _CustSupplType);
			info.AddValue("_CustomerSupplier_CompanyName", _CustomerSupplier_CompanyName);
		}

		/// <summary>Crea un'istanza della chiave di business dell'entità C3FileDataVCRows.</summary>
		/// <returns>istanza della chiave di business dell'entità C3FileDataVCRows</returns>
		protected override BaseBusinessKey CreateBusinessKey()
		{
			return new C3FileDataVCRowsKey();
		}
		#endregion

        #region "ValidatedField"

        [ValidatedField("C3FileDataVCRows", "PaymentType")]
        public virtual void ValidatedPaymentType(object value)
        {
            if (this.PaymentType == PaymentType.Importo_non_frazionato)
            {
                this.FinalTaxableAmount = this.TaxableAmount;
                this.FinalVATAmount = this.VATAmount;
            }
        }

        [ValidatedField("C3FileDataVCRows", "VATAmount")]
        public virtual void ValidatedVATAmount(object value)
        {
            if (this.PaymentType == PaymentType.Importo_non_frazionato)
            {
                this.FinalVATAmount = this.VATAmount;
            }
        }

        [ValidatedField("C3FileDataVCRows", "TaxableAmount")]
        public virtual void ValidatedTaxableAmount(object value)
        {
            if (this.PaymentType == PaymentType.Importo_non_frazionato)
            {
                this.FinalTaxableAmount = this.TaxableAmount;
            }           
        }
        #endregion

        #region "GetFieldState"

        [GetFieldState("C3FileDataVCRows", "SourceApplType")]
        public virtual FieldStates GetFieldStateSourceApplType()
        {
            return ((C3FileDataHead)this.Parent.Parent).GetFieldStateByCompanyCode();
        }

        [GetFieldState("C3FileDataVCRows", "CustSupplType")]
        public virtual FieldStates GetFieldStateCustSupplType()
        {
            return ((C3FileDataHead)this.Parent.Parent).GetFieldStateByCompanyCode();
        }

        [GetFieldState("C3FileDataVCRows", "CustSupplCode")]
        public virtual FieldStates GetFieldStateCustSupplCode()
        {
            return ((C3FileDataHead)this.Parent.Parent).GetFieldStateByCompanyCode();
        }

		#endregion
	}

	#endregion
}
