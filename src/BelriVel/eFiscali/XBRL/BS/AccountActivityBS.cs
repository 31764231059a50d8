using System;
using System.Data.Common;

using BelriVel.Framework;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Messages;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Log;
using BelriVel.Framework.Divisa;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Descriptors;

using BelriVel.eFiscali.Messages;

using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.SharedObjects.Objects;

using BelriVel.eFiscali.XBRL.Objects;
using BelriVel.eFiscali.XBRL.DL;
using BelriVel.eFiscali.XBRL.ED;

namespace BelriVel.eFiscali.XBRL.BS
{
	public class RemoveAllCompanyAccountActivityParams
	{
		private string companyCode;
		public string CompanyCode
		{
			set { companyCode = value; }
			get { return companyCode; }
		}
	}

    public class AccountActivityException : BelriVel.eFiscali.Exceptions.ApplicationException
    {
        public AccountActivityException() : base()
        {
        }
    }

    public class AccountActivityWarning : BelriVel.eFiscali.Exceptions.ApplicationWarning
    {
        protected AccountActivityWarning() : base()
        {
        }
        public AccountActivityWarning(ApplicationErrors applicationError) : base(Convert.ToInt32(applicationError))
        {
        }

        public AccountActivityWarning(ApplicationErrors applicationError, params string[] args) : base(Convert.ToInt32(applicationError), args)
        {
        }

        public AccountActivityWarning(ApplicationLogs applicationLog) : base(Convert.ToInt32(applicationLog))
        {
        }

        public AccountActivityWarning(ApplicationLogs applicationLog, params string[] args) : base(Convert.ToInt32(applicationLog), args)
        {
        }
    }
    
    /// <summary>
    /// Costituisce la classe che rappresenta il Business Object denominato " " all'interno dello Use-Case "".
    /// </summary>
    /// <remarks>
    /// La classe eredita da BusinessObject la quale implementa tutti i dettagli comportamentali per presentare il "Modello" in
    /// forma di tabella o generando un albero con una forma stabilita e definita.
    /// All'interno di questa classe è possibile implemetare dei comportamenti specifici da attribuire agli eventi del ciclo
    /// vita standard previsti dalle classi base.
    /// Per ottenere maggiori informazioni consultare la guida specifica della classe BusinessObject.
    /// </remarks>
    [Serializable]
    public class AccountActivityBS : BusinessObject<AccountActivityDL, AccountActivityDataSet, AccountActivityED>
    {

		
		private AccountActivitys	_AccountActivitys;
		/// <summary>
		/// Rappresenta il nome del Business Object
		/// </summary>
        public const string BusinessName =  "BelriVel.eFiscali.XBRL.BS.AccountActivityBS";

        /// <summary>
        /// Conrolla tutte le varie "sottodate" impostate sull'esercizio e solleva un'eccezione in caso di errori.
        /// viene eseguita alla conferma del salvataggio.
        /// </summary>
        protected override void CustomValidateDocument(ref WarningMessageLogList warningToIngore)
        {
            Exception exception = null;
            BaseExceptionList exceptionList = new BaseExceptionList();
            string msg;

            foreach (ActivityAccountingPeriod accountingPeriod in this.ActivityAccountingPeriods)
            {
                if (accountingPeriod.AccountingPeriod < 0 || accountingPeriod.AccountingPeriod > 999999)
                {
                    msg = string.Format("Il valore dell'Esercizio [{0}] deve essere un numero compreso tra 0 e 999999.", accountingPeriod.AccountingPeriod.ToString());
                    exception = new Exception(msg);
                    exceptionList.Add(exception);
                }

                AlrilixDate startDate = accountingPeriod.AccountingPeriodStartDate;

                if (startDate.Year != accountingPeriod.AccountingPeriodFinalDate.Year && accountingPeriod.AccountingTypeIndicator == AccountingTypeIndicator.Forfetaria)
                {
                    msg = string.Format("Non è possibile specificare il tipo contabilità [{0}] per l'Esercizio [{1}]perchè l'anno di inizio e di fine esercizio sono differenti.",
                        AccountingTypeIndicator.Forfetaria.ToString(), accountingPeriod.AccountingPeriod.ToString());
                    exception = new Exception(msg);
                    exceptionList.Add(exception);
                }


                if (AccountingPeriodDateIsAlreadyInOtherAccountingPeriod(accountingPeriod.AccountingPeriod, accountingPeriod.AccountingPeriodStartDate))
                {
                    msg = string.Format("Non è possibile inserire date di inizio esercizio che vanno in conflitto con date di esercizi precedenti.");
                    exception = new Exception(msg);
                    exceptionList.Add(exception);
                }
                
                if(accountingPeriod.AccountingPeriodFinalDate < accountingPeriod.AccountingPeriodStartDate)
                {
                    msg = string.Format("La data di fine esercizio [{0}] deve essere maggiore della data di inizio esercizio [{1}].",
                        accountingPeriod.AccountingPeriodFinalDate.ToString(), accountingPeriod.AccountingPeriodStartDate.ToString());
                    exception = new Exception(msg);
                    exceptionList.Add(exception);
                }

                if (AccountingPeriodDateIsAlreadyInOtherAccountingPeriod(accountingPeriod.AccountingPeriod, accountingPeriod.AccountingPeriodFinalDate))
                {
                    msg = string.Format("Non è possibile inserire date di fine esercizio che vanno in conflitto con date di esercizi precedenti.");
                    exception = new Exception(msg);
                    exceptionList.Add(exception);
                }

                if (accountingPeriod.AccountingPeriodCondition == AccountingPeriodCondition.Esercizio_Nuovo ||
                    accountingPeriod.AccountingPeriodCondition == AccountingPeriodCondition.NULL)
                {
                    if (AccountingPeriodConditionIsAlreadyInOtherAccountingPeriod(accountingPeriod.AccountingPeriod, accountingPeriod.AccountingPeriodCondition))
                    {
                        msg = string.Format("Non è possibile inserire due esercizi con lo stato [{0}] .", 
                            accountingPeriod.AccountingPeriodCondition.ToString());
                        exception = new Exception(msg);
                        exceptionList.Add(exception);
                    }
                }

                if (accountingPeriod.AccountingPeriodCondition == AccountingPeriodCondition.Esercizio_Nuovo
                    && PrevoiusAccountingPeriodIsInThisAPCondition(accountingPeriod, AccountingPeriodCondition.Esercizio_Nuovo))
                {
                    msg = string.Format("Non è possibile inserire l' esercizio in stato [{0}] se un esercizio precedente è ancora in stato [{1}].",
                            accountingPeriod.AccountingPeriodCondition.ToString(), AccountingPeriodCondition.Esercizio_Nuovo.ToString());
                    exception = new Exception(msg);
                    exceptionList.Add(exception);
                }

                if (accountingPeriod.AccountingPeriodCondition == AccountingPeriodCondition.NULL
                    && PrevoiusAccountingPeriodIsInThisAPCondition(accountingPeriod, AccountingPeriodCondition.Esercizio_Nuovo))
                {
                    msg = string.Format("Non è possibile inserire l' esercizio in stato [{0}] se un esercizio precedente è ancora in stato [{1}].",
                            accountingPeriod.AccountingPeriodCondition.ToString(), AccountingPeriodCondition.Esercizio_Nuovo.ToString());
                    exception = new Exception(msg);
                    exceptionList.Add(exception);
                }

                if (accountingPeriod.AccountingPeriodCondition == AccountingPeriodCondition.Esercizio_Chiuso
                    && PrevoiusAccountingPeriodIsInThisAPCondition(accountingPeriod, AccountingPeriodCondition.Esercizio_Aperto))
                {
                    msg = string.Format("Non è possibile indicare lo stato di esercizio [{0}] se un esercizio precedente è ancora in stato [{1}].",
                            AccountingPeriodCondition.Esercizio_Chiuso.ToString(), AccountingPeriodCondition.Esercizio_Aperto.ToString());
                    exception = new Exception(msg);
                    exceptionList.Add(exception);
                }

                if (accountingPeriod.FiscalPeriod < 0 || accountingPeriod.FiscalPeriod > 9999)
                {
                    msg = "Il valore del periodo d'Imposta deve essere un numero compreso tra 0 e 9999";
                    exception = new Exception(msg);
                    exceptionList.Add(exception);
                }

                if (exceptionList.Count > 0)
                {
                    throw exceptionList;
                }
            }

            base.CustomValidateDocument(ref warningToIngore);
        }

        /// <summary>
        /// Controlla che la data non vada in conflitto con date di esercizio precedenti.
        /// </summary>
        /// <param name="accountingPeriod">l' esercizio in cui si sta inserendo la data.</param>
        /// <param name="periodDate">la data in questione.</param>
        /// <returns>true se la data va in conflitto, altrimenti false.</returns>
        private bool AccountingPeriodDateIsAlreadyInOtherAccountingPeriod(AlrilixInt accountingPeriod, AlrilixDate periodDate)
        {
            bool ret = false;

            if (this.ActivityAccountingPeriods.Count > 1)
            {
                foreach (ActivityAccountingPeriod aP in this.ActivityAccountingPeriods)
                {
                    if (!aP.AccountingPeriod.Equals(accountingPeriod)
                        && periodDate >= aP.AccountingPeriodStartDate && periodDate <= aP.AccountingPeriodFinalDate)
                    {
                        ret = true;
                        break;
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Controlla se un altro esercizio è già nello stato dell' esercizio che si sta inserendo.
        /// </summary>
        /// <param name="aP">esercizio che si sta inserendo.</param>
        /// <param name="aPCondition">stato da controllare.</param>
        private bool AccountingPeriodConditionIsAlreadyInOtherAccountingPeriod(AlrilixInt aP, AccountingPeriodCondition aPCondition)
        {
            bool ret = false;

            if (this.ActivityAccountingPeriods.Count > 1)
            {
                for (int i = 0; i < this.ActivityAccountingPeriods.Count; i++)
                {
                    ActivityAccountingPeriod accountingPeriod = this.ActivityAccountingPeriods[i];

                    if(accountingPeriod.AccountingPeriod != aP
                        && accountingPeriod.AccountingPeriodCondition == aPCondition)
                    {
                        ret = true;
                        break;
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Controlla che ci sia un esercizio precedente a quello passato in ingresso e che sia in stato uguale.
        /// </summary>
        /// <param name="accountingPeriod">l' esercizio da controllare..</param>
        /// <param name="aPCondition">l'esercizio sarà in conflitto se l'esercizio precedente è in questo stato.</param>
        private bool PrevoiusAccountingPeriodIsInThisAPCondition(ActivityAccountingPeriod accountingPeriod, AccountingPeriodCondition aPCondition)
        {
            bool ret = false;

            foreach (ActivityAccountingPeriod aP in this.ActivityAccountingPeriods)
            {
                if (!aP.AccountingPeriod.Equals(accountingPeriod.AccountingPeriod)
                    && aP.AccountingPeriodFinalDate < accountingPeriod.AccountingPeriodStartDate && aP.AccountingPeriodCondition == aPCondition)
                {
                    ret = true;
                    break;
                }
            }

            return ret;
        }


        /// <summary>
        /// Effettua il conteggio dei soggetti filtrati per CompanyCode
        /// </summary>
        /// <param name="CompanyCode">CompanyCode di ricerca</param>
        /// <returns> Intero dei valori filtrati</returns>
        public int CountActivityCodesByCompanyCodes(string CompanyCode)
		{
			return 	this.BusinessObjectDataLayerInstance.CountActivityCodesByCompanyCodes(
				this.ConnectionInstance,this.TransactionInstance,
				CompanyCode);
		}


		/// <summary>
		/// Cerca le attività di castelletto per CompanyCode
		/// </summary>
		/// <param name="CompanyCode">CompanyCode che si intende cercare</param>
		/// <returns>Restituisce il ActivityCode trovata</returns>
		public string GetFirstActivityCode(string CompanyCode)
		{
			return 	this.BusinessObjectDataLayerInstance.GetFirstActivityCode(this.ConnectionInstance, this.TransactionInstance,
				CompanyCode);
		}


        /// <summary>
        /// Cerca l' esercizio di default.
        /// </summary>
        /// <returns>Restituisce il AccountingPeriod dell' esercizio di default</returns>
        public int GetDefaultAccountingPeriod()
        {
            return this.BusinessObjectDataLayerInstance.GetDefaultAccountingPeriod(this.ConnectionInstance, 
                                                                                    this.TransactionInstance,
                                                                                    this.CompanyCode, 
                                                                                    this.ActivityCode);
        }

        /// <summary>
        /// Cerca la data di un esercizio.
        /// </summary>
        /// <param name="AccountingPeriod">l' esercizio.</param>
        /// <param name="startDate">se true è quella di inizio esercizio, altrimenti quella di fine esercizio.</param>
        /// <param name="apDate">risultato della ricerca.</param>
        /// <returns>true solo se trova la data.</returns>
        public bool GetAccountingPeriodStartOrFinalDate(int AccountingPeriod, bool startDate, out DateTime apDate)
        {
            return this.BusinessObjectDataLayerInstance.GetAccountingPeriodStartOrFinaleDate(this.ConnectionInstance,
                                                                                    this.TransactionInstance,
                                                                                    this.CompanyCode,
                                                                                    this.ActivityCode,
                                                                                    AccountingPeriod,
                                                                                    startDate,
                                                                                    out apDate);
        }

        /// <summary>
        /// Cerca lo stato di esercizio.
        /// </summary>
        /// <param name="AccountingPeriod">esercizio.</param>
        /// <param name="periodCondition">stato dell' esercizio, ritornato se trovato.</param>
        public bool GetAccountingPeriodCondition(int AccountingPeriod, out AccountingPeriodCondition periodCondition)
        {
            return this.BusinessObjectDataLayerInstance.GetAccountingPeriodCondition(this.ConnectionInstance,
                                                                                    this.TransactionInstance,
                                                                                    this.CompanyCode,
                                                                                    this.ActivityCode,
                                                                                    AccountingPeriod,
                                                                                    out periodCondition);
        }

        /// <summary>
        /// Valorizza il nuovo record aggiungendo il profile corrente recuperando ogni informazione da questo.
        /// </summary>
        /// <exception cref="AccountActivityException">Eccezione di tipo personalizzato derivata dal Framework di base. Un eccezione di questo tipo è lanciata solo in condizioni particolari.</exception>
        /// <exception cref="AccountActivityWarning">Classe di tipo personalizzato derivata dal Framework di base. Un "Allerta" di questo tipo viene utilizzata nel caso in forma della sintassi previgente 
        /// non solleva un'eccezione ma una "Allerta".</exception>
        public override void NewInternal(ref WarningMessageLogList warningToIgnore)
        {
            base.NewInternal(ref warningToIgnore);

            
            CompanyMasterBS compayBS =
                        (CompanyMasterBS)BusinessObjectFactory.CreateInstance(
                        typeof(CompanyMasterBS).FullName,
                        this.ConnectionInstance,
                        this.InfoSystemInstance,
                        this.TransactionInstance);

            CompanyMasterKey companyKey =
                                  new CompanyMasterKey();
            companyKey.CompanyCode = InfoSystemInstance.CompanyName;
            compayBS.Read(companyKey);
            if (compayBS.CurrentKey != null)
            {
                this.CompanyCode = compayBS.CompanyCode;
                this.CompanyMaster_CompanyName = compayBS.CompanyName;
            }
        }

        protected override void OnMappingFieldChanged(MappingFieldChangeEventArgs e)
        {
            base.OnMappingFieldChanged(e);

            ActivityAccountingPeriodDataTable dtAccountingPeriods = new ActivityAccountingPeriodDataTable();

            if (e.Row.Parent.AssociateTableDescriptor.Alias == dtAccountingPeriods.TableName &&
                e.FieldAlias.Equals(dtAccountingPeriods.AccountingPeriodStartDateColumn.ColumnName))
            {
                ActivityAccountingPeriod accountingPeriod = (ActivityAccountingPeriod)e.Row;
                AlrilixDateTime startDate = (AlrilixDateTime)(AlrilixDate)accountingPeriod[dtAccountingPeriods.AccountingPeriodStartDateColumn.ColumnName];

                if(!startDate.IsNull)
                    accountingPeriod[dtAccountingPeriods.FiscalPeriodColumn.ColumnName] = (AlrilixInt)startDate.Date.Year;
            }
        }

        /// <summary>
        /// Rimuove tutti i castelletti attività della ditta passata in ingresso.
        /// </summary>
        /// <param name="parameters">parametri ccon la ditta da cercare.</param>
        public void RemoveAll(RemoveAllCompanyAccountActivityParams parameters)
        {
            this.BusinessObjectDataLayerInstance.RemoveAll(this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance, parameters);
        }

		  #region Master Properties

        [System.ComponentModel.Browsable(false), System.ComponentModel.Bindable(false)]
        [MappingElementAttribute("AccountActivity", true)]
        public AccountActivitys AccountActivitys
		{ get { return _AccountActivitys; } set { _AccountActivitys = value; } }

		  protected virtual AccountActivity AccountActivity_MasterRow { get { return (AccountActivity)MasterRow; } }
		  

		  
		  /// <summary>
		  /// Questa property rappresenta il valore della colonna "ActivityCode" di una specifica riga della tabella "AccountActivity"
		  /// che e mappato su un campo di un formato gestito all'interno di questa classe. E' utilizzabile in lettura e scrittura.
		  /// </summary>
		  [MappingFieldAttribute("AccountActivity", "ActivityCode")]
		  public string ActivityCode
		  {
			  get
			  {
				  if (AccountActivity_MasterRow != null)
					  return AccountActivity_MasterRow.ActivityCode;
				  else
					  throw new AlrilixException(SystemErrors.ELEMENT_PROPERTY_NO_EXISTS, "AccountActivityBS");
			  }
			  set
			  {
				  if (AccountActivity_MasterRow != null)
					  AccountActivity_MasterRow.ActivityCode = value;
			  }
		  }

		  /// <summary>
		  /// Questa property rappresenta il valore della colonna "CompanyCode" di una specifica riga della tabella "AccountActivity"
		  /// che e mappato su un campo di un formato gestito all'interno di questa classe. E' utilizzabile in lettura e scrittura.
		  /// </summary>
		  [MappingFieldAttribute("AccountActivity", "CompanyCode")]
		  public string CompanyCode
		  {
			  get
			  {
				  if (AccountActivity_MasterRow != null)
					  return AccountActivity_MasterRow.CompanyCode;
				  else
					  throw new AlrilixException(SystemErrors.ELEMENT_PROPERTY_NO_EXISTS, "AccountActivityBS");
			  }
			  set
			  {
				  if (AccountActivity_MasterRow != null)
					  AccountActivity_MasterRow.CompanyCode = value;
			  }
		  }

		  /// <summary>
		  /// Questa property rappresenta il valore della colonna "MadeDate" di una specifica riga della tabella "AccountActivity"
		  /// che e mappato su un campo di un formato gestito all'interno di questa classe. E' utilizzabile in lettura e scrittura.
		  /// </summary>
		  [MappingFieldAttribute("AccountActivity", "MadeDate")]
		  public AlrilixDateTime MadeDate
		  {
			  get
			  {
				  if (AccountActivity_MasterRow != null)
					  return AccountActivity_MasterRow.MadeDate;
				  else
					  throw new AlrilixException(SystemErrors.ELEMENT_PROPERTY_NO_EXISTS, "AccountActivityBS");
			  }
			  set
			  {
				  if (AccountActivity_MasterRow != null)
					  AccountActivity_MasterRow.MadeDate = value;
			  }
		  }

		  /// <summary>
		  /// Questa property rappresenta il valore della colonna "MadeUser" di una specifica riga della tabella "AccountActivity"
		  /// che e mappato su un campo di un formato gestito all'interno di questa classe. E' utilizzabile in lettura e scrittura.
		  /// </summary>
		  [MappingFieldAttribute("AccountActivity", "MadeUser")]
		  public AlrilixInt MadeUser
		  {
			  get
			  {
				  if (AccountActivity_MasterRow != null)
					  return AccountActivity_MasterRow.MadeUser;
				  else
					  throw new AlrilixException(SystemErrors.ELEMENT_PROPERTY_NO_EXISTS, "AccountActivityBS");
			  }
			  set
			  {
				  if (AccountActivity_MasterRow != null)
					  AccountActivity_MasterRow.MadeUser = value;
			  }
		  }

		  /// <summary>
		  /// Questa property rappresenta il valore della colonna "UpdateDate" di una specifica riga della tabella "AccountActivity"
		  /// che e mappato su un campo di un formato gestito all'interno di questa classe. E' utilizzabile in lettura e scrittura.
		  /// </summary>
		  [MappingFieldAttribute("AccountActivity", "UpdateDate")]
		  public AlrilixDateTime UpdateDate
		  {
			  get
			  {
				  if (AccountActivity_MasterRow != null)
					  return AccountActivity_MasterRow.UpdateDate;
				  else
					  throw new AlrilixException(SystemErrors.ELEMENT_PROPERTY_NO_EXISTS, "AccountActivityBS");
			  }
			  set
			  {
				  if (AccountActivity_MasterRow != null)
					  AccountActivity_MasterRow.UpdateDate = value;
			  }
		  }

		  /// <summary>
		  /// Questa property rappresenta il valore della colonna "UpdateUser" di una specifica riga della tabella "AccountActivity"
		  /// che e mappato su un campo di un formato gestito all'interno di questa classe. E' utilizzabile in lettura e scrittura.
		  /// </summary>
		  [MappingFieldAttribute("AccountActivity", "UpdateUser")]
		  public AlrilixInt UpdateUser
		  {
			  get
			  {
				  if (AccountActivity_MasterRow != null)
					  return AccountActivity_MasterRow.UpdateUser;
				  else
					  throw new AlrilixException(SystemErrors.ELEMENT_PROPERTY_NO_EXISTS, "AccountActivityBS");
			  }
			  set
			  {
				  if (AccountActivity_MasterRow != null)
					  AccountActivity_MasterRow.UpdateUser = value;
			  }
		  }

		  /// <summary>
		  /// Questa property rappresenta il valore della colonna "ActivityDescription" di una specifica riga della tabella "AccountActivity"
		  /// che e mappato su un campo di un formato gestito all'interno di questa classe. E' utilizzabile in lettura e scrittura.
		  /// </summary>
		  [MappingFieldAttribute("AccountActivity", "ActivityDescription")]
		  public string ActivityDescription
		  {
			  get
			  {
				  if (AccountActivity_MasterRow != null)
					  return AccountActivity_MasterRow.ActivityDescription;
				  else
					  throw new AlrilixException(SystemErrors.ELEMENT_PROPERTY_NO_EXISTS, "AccountActivityBS");
			  }
			  set
			  {
				  if (AccountActivity_MasterRow != null)
					  AccountActivity_MasterRow.ActivityDescription = value;
			  }
		  }

		  /// <summary>
		  /// Questa property rappresenta il valore della colonna "CompanyMaster_CompanyName" di una specifica riga della tabella "AccountActivity"
		  /// che e mappato su un campo di un formato gestito all'interno di questa classe. E' utilizzabile in lettura e scrittura.
		  /// </summary>
		  [MappingFieldAttribute("AccountActivity", "CompanyMaster_CompanyName")]
		  public string CompanyMaster_CompanyName
		  {
			  get
			  {
				  if (AccountActivity_MasterRow != null)
					  return AccountActivity_MasterRow.CompanyMaster_CompanyName;
				  else
					  throw new AlrilixException(SystemErrors.ELEMENT_PROPERTY_NO_EXISTS, "AccountActivityBS");
			  }
			  set
			  {
				  if (AccountActivity_MasterRow != null)
					  AccountActivity_MasterRow.CompanyMaster_CompanyName = value;
			  }
		  }





		  /// <summary>
		  /// Questa property rappresente il collegamento figlio "ActivityAccountingPeriod"
		  /// </summary>
		  [MappingElement("ActivityAccountingPeriod")]
		  public ActivityAccountingPeriods ActivityAccountingPeriods
		  {
			  get
			  {
				  if (AccountActivity_MasterRow != null)
					  return AccountActivity_MasterRow.ActivityAccountingPeriods;
				  else
					  return null;
			  }
			  set
			  {
				  if (AccountActivity_MasterRow != null)
					  AccountActivity_MasterRow.ActivityAccountingPeriods = value;
			  }
		  }
		  #endregion




        /// <summary>
        /// Inizializza una nuova instanza di questa classe.
        /// </summary>
        protected internal AccountActivityBS() { }
        public AccountActivityBS(Connection connection, InfoSystem infoSystem):base(connection, infoSystem)
        {
        }


        public AccountActivityBS(BaseConnection connection, InfoSystem infoSystem):base(connection, infoSystem)
        {
        }

        public AccountActivityBS(Connection connection, InfoSystem infoSystem, BaseBusinessKey keys):base(connection, infoSystem, keys)
        {
        }
        public AccountActivityBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction):base(connection, infoSystem, infoDivisa, transaction)
        {
        }

        public AccountActivityBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction, IBaseElementRows masterCollection):base(connection, infoSystem, infoDivisa, transaction, masterCollection)
        {
        }

        public AccountActivityBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction, BaseBusinessKey keys):base(connection, infoSystem, infoDivisa, transaction, keys)
        {
        }



        /// <summary>
        /// Rappresenta il Master associato a questa classe.
        /// </summary>
		public class Master : AccountActivitys 
		{ 
		}



    }
}
