using System;
using BelriVel.eFiscali.Messages;
using Fwk = BelriVel.Framework;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Exceptions;

namespace BelriVel.eFiscali.Exceptions
{
    /// <summary>
    /// Rappresenta l'eccezione sollevata nel caso in cui si vada a deliberare un vat code
    /// già associato a un vat item diverso
    /// </summary>
    public class VatCodeAlreadyLinkedException : ApplicationException
    {
        /// <summary>
        /// Costruttore dell'eccezione per il vat code che cerca di fare il link
        /// sastato già stato linkato
        /// </summary>
        /// <param name="vatCode">Codice del vat code</param>
        /// <param name="vatItemCode">Codice del vat item già linkato al vat code</param>
        public VatCodeAlreadyLinkedException(string vatCode, string vatItemCode)
            : base((int)ApplicationErrors.VatFiscalCode_Already_Linked, vatCode, vatItemCode)
        {
        }
    }

    /// <summary>
    /// Rappresenta l'eccezione sollevata nel caso in cui non sia settato un campo ma lo richiede la
    /// validazione normale
    /// </summary>
    public class NotValidValueException : ApplicationException
    {
        /// <summary>
        /// Costruttore dell'eccezione per il valore non valido in normale validazione
        /// </summary>
        /// <param name="fieldName">Descrizione campo</param>
        public NotValidValueException(string fieldName) : base(ApplicationErrors.NotValidValue, fieldName)
        {
        }
    }

    /// <summary>
    /// Rappresenta l'eccezione sollevata nel caso in cui la voce di bilancio, che si vuole
    /// cancellare sia collegata a una relativa voce Xbrl
    /// </summary>
    public class XbrlBalanceSheetModelLinkedException : ApplicationException
    {
        /// <summary>
        /// Costruttore dell'eccezione per la voce di bilancio collegata
        /// </summary>
        public XbrlBalanceSheetModelLinkedException()
            : base(ApplicationErrors.BalanceSheetModel_XbrlBalanceSheetModelLinked) { }
    
    }

    /// <summary>
    /// Rappresenta l'eccezione sollevata nel caso in cui la voce di bilancio Xbrl, che si vuole
    /// aggiornare non sia collegata a nessuna voce di bilancio
    /// </summary>
    public class XbrlBalanceSheetNotLinkedException : ApplicationException
    {
        /// <summary>
        /// Costruttore dell'eccezione per la voce di bilancio Xbrl non collegata 
        /// </summary>
        public XbrlBalanceSheetNotLinkedException() :
            base(ApplicationErrors.BalanceSheetModel_XbrlBalanceSheetNotLinked) { }

    }

    /// <summary>
    /// Rappresenta l'eccezione sollevata nel caso in cui la voce di bilancio Xbrl a cui, 
    /// si vuole associare la voce di bilancio abbia delle molteplicità di collegamento errate
    /// </summary>
    public class XbrlBalanceSheetDuplicatedHeadingException : ApplicationException
    {
        /// <summary>
        /// Costruttore dell'eccezione per la molteplicità di collegamento errata
        /// </summary>
        /// <param name="positionNumber">Codice della voce di bilancio</param>
        /// <param name="headingLineNumber">Codice XBRL della cella d'intestazione, usato nel modello specifico</param>
        /// <param name="headingTypeIndicator">Codice XBRL della riga di dettaglio, usato nel modello generico</param>
        public XbrlBalanceSheetDuplicatedHeadingException(string positionNumber,
            string headingLineNumber, string headingTypeIndicator)
            : base((int)ApplicationErrors.BalanceSheetModel_XbrlBalanceSheetDuplicatedHeading, positionNumber,
            headingLineNumber, headingTypeIndicator)
        { }
    }

    /// <summary>
    /// Rappresenta l'eccezione sollevata nel caso in cui si cerchi di costruire la voce di bilancio
    /// Xbrl parent di una voce di bilancio, che fa riferimento a codici modello di bilancio non esistenti
    /// o non collegati alla specifica voce di bilancio
    /// </summary>
    public class XbrlBalanceModelCodeNotLinkedException : ApplicationException
    {
        /// <summary>
        /// Costruttore dell'eccezione per il codice di bilancio non collegato o inesistente 
        /// </summary>
        public XbrlBalanceModelCodeNotLinkedException(string balanceSheetModelCode,
            string xbrlBalanceSheetModelCode)
            : base((int)ApplicationErrors.BalanceSheetModel_XbrlBalanceModelCodeNotLinked, xbrlBalanceSheetModelCode,
            balanceSheetModelCode)
        { }

    }

    /// <summary>
    /// Rappresenta l'eccezione sollevata nel caso in cui si cerchi di collegare una voce di bilancio 
    /// Xbrl a una voce di bilancio che ha il modello XBRL legato a false
    /// </summary>
    public class XbrlBalanceSheetNoNeedLinkedItemException : ApplicationException
    {
        /// <summary>
        /// Costruttore dell'eccezione per la voce di bilancio in ingresso non associabile, perchè ha il
        /// modello XBRL a false
        /// </summary>
        public XbrlBalanceSheetNoNeedLinkedItemException() :
            base(ApplicationErrors.BalanceSheetModel_XbrlBalanceSheetNoNeedLinkedItem) { }

    }

    /// <summary>
    /// Rappresenta l'eccezione sollevata nel caso in cui la voce di bilancio Xbrl non abbia un
    /// modello generico corrispondente per eseguire la validazione
    /// </summary>
    public class XbrlBalanceItemSheetIsNullException : ApplicationException
    {
        /// <summary>
        /// Costruttore dell'eccezione per la voce di bilancio Xbrl senza modello generico corrispondente
        /// </summary>
        public XbrlBalanceItemSheetIsNullException(string modelCode) :
            base(ApplicationErrors.BalanceSheetModel_XbrlBalanceItemSheetIsNull, modelCode) { }

    }

    /// <summary>
    /// Rappresenta l'eccezione sollevata nel caso in cui ci siano incongruenze
    /// tra le linee a tema e la cifretta di riferimento
    /// </summary>
    public class LevelsCharacterNumberConsistencyValidationFailed : ApplicationException
    {
        /// <summary>
        /// Costruttore dell'eccezione per le incongruenze tra le linee a tema e la cifretta
        /// di riferimento
        /// </summary>
        public LevelsCharacterNumberConsistencyValidationFailed() :
            base(ApplicationErrors.BalanceSheetModel_LevelsCharacterNumberConsistencyValidationFailed) { }

    }

    /// <summary>
    /// Classe base per tutte le eccezioni che si verificano all'interno 
    /// del namespace Core.Masters 
    /// </summary>
    public class BalanceSheetModelException : ApplicationException
    {
        #region · Constructors ·

        /// <summary>
        /// Costruttore base
        /// </summary>
        public BalanceSheetModelException(ApplicationErrors error)
			: base(Convert.ToInt32(error))
        { }

        /// <summary>
        /// Costruttore
        /// </summary>
        public BalanceSheetModelException(ApplicationErrors error,
            params string[] args)
            : base(Convert.ToInt32(error), args)
        { }

        /// <summary>
        /// Costruttore base
        /// </summary>
        public BalanceSheetModelException(ApplicationErrors error,
            System.Exception innerException)
            : base(Convert.ToInt32(error), innerException)
        { }

        /// <summary>
        /// Costruttore
        /// </summary>
        public BalanceSheetModelException(ApplicationErrors error,
            System.Exception innerException, params string[] args)
            : base(Convert.ToInt32(error), innerException, args)
        { }

        #endregion
    }

    /// <summary>
    /// Classe base per tutte le eccezioni che si verificano all'interno 
    /// del namespace Common.Masters 
    /// </summary>
	public class CompanyMasterException : ApplicationException
	{
		#region · Constructors ·

		/// <summary>
		/// Costruttore base
		/// </summary>
        public CompanyMasterException(ApplicationErrors error)
			: base(Convert.ToInt32(error))
		{ }
	
		/// <summary>
		/// Costruttore
		/// </summary>
		public CompanyMasterException(ApplicationErrors error,
			params string[] args)
			: base(Convert.ToInt32(error), args)
		{ }
	
		/// <summary>
		/// Costruttore base
		/// </summary>
        public CompanyMasterException(ApplicationErrors error,
			System.Exception innerException)
			: base(Convert.ToInt32(error), innerException)
		{ }
	
		/// <summary>
		/// Costruttore
		/// </summary>
        public CompanyMasterException(ApplicationErrors error,
			System.Exception innerException, params string[] args)
			: base(Convert.ToInt32(error), innerException, args)
		{ }
	
		#endregion
	}
	
	/// <summary>
	/// Eccezione che viene sollevata quando non viene trovato un file
	/// </summary>
	public class FileNotExistException : ApplicationException {

		/// <summary>
		/// Costruttore dell'eccezione file non trovato
		/// </summary>
		/// <param name="fileName">Nome del file</param>
		public FileNotExistException(string fileName)
			: base((int) ApplicationErrors.FileNotExist, fileName)
		{ }
	}

	/// <summary>
	/// Rappresenta l'eccezione sollevata nel caso in cui la forma di bilancio non abbia inserita la formula
	/// </summary>
	public class BalanceItemSheetFormulaWithNoFormulaException : ApplicationException
	{
		/// <summary>
		/// Costruttore dell'eccezione quando si ha la forma di bilancio con formula senza la formula
		/// </summary>
		/// <param name="itemBalanceSheet">Voce della forma di bilancio</param>
		public BalanceItemSheetFormulaWithNoFormulaException(string itemBalanceSheet)
			: base((int) ApplicationErrors.BalanceItemSheetFormulaTypeWithNoFormula, itemBalanceSheet)
		{
		}
	}

	/// <summary>
	/// Rappresenta l'eccezione sollevata nel caso in cui la formula contenga un campo non esistente
	/// </summary>
	public class FormulaNotFoundInBalanceSheetItemException : ApplicationException
	{
		/// <summary>
		/// Costruttore dell'eccezione quando la formula contiene un campo non esistente
		/// </summary>
		/// <param name="formulaField">Campo della formula</param>
		public FormulaNotFoundInBalanceSheetItemException(string formulaField)
			: base((int) ApplicationErrors.FormulaNotFoundInBalanceSheetItem, formulaField)
		{
		}
	}


	/// <summary>
	/// Rappresenta l'eccezione sollevata nel caso in cui ci sia già una sede principale
	/// </summary>
	public class PrimaryLocationAlreadyExistException : ApplicationException
	{
		/// <summary>
		/// Costruttore dell'eccezione quando esiste già la sede principale
		/// </summary>
		/// <param name="primaryLocationCode">Codice della sede</param>
		public PrimaryLocationAlreadyExistException(string primaryLocationCode)
			: base((int) ApplicationErrors.PrimaryLocationCompanyAlreadyExist, primaryLocationCode)
		{
		}
	}
	
	/// <summary>
	/// Rappresenta l'eccezione sollevata nel caso in cui non si possa cancellare la storicizzazione perchè è disattivata
	/// sulla chiave di attivazione
	/// </summary>
	public class CompanyHistoryDeleteNotAllowedException : ApplicationException
	{
		/// <summary>
		/// Costruttore dell'eccezione quando la storicizzazione non può esser e cancellata
		/// </summary>
		public CompanyHistoryDeleteNotAllowedException()
			: base((int) ApplicationErrors.CompanyHistoryDeleteNotAllowed)
		{
		}
	}

	/// <summary>
	/// Rappresenta l'eccezione sollevata nel caso in cui l'azienda non possa essere cancellata
	/// </summary>
	public class CompanyDeleteNotAllowedException : ApplicationException
	{
		/// <summary>
		/// Costruttore dell'eccezione quando l'azienda non può esser e cancellata
		/// </summary>
		public CompanyDeleteNotAllowedException()
			: base((int) ApplicationErrors.CompanyDeleteNotAllowed)
		{
		}
	}

	/// <summary>
	/// Rappresenta l'eccezione sollevata nel caso in cui i campi relativi all'aggregazione non siano nulli
	/// </summary>
	public class GroupAffiliationFieldsMustBeNullException : ApplicationException
	{
		/// <summary>
		/// Costruttore dell'eccezione per i campi relativi ai gruppi allo'rigine non valorizzati
		/// </summary>
		public GroupAffiliationFieldsMustBeNullException(string fieldDescription)
			: base((int) ApplicationErrors.GroupAffiliationFieldsMustBeNull, fieldDescription)
		{
		}
	}

	/// <summary>
	/// Rappresenta l'eccezione sollevata nel caso in cui code 1 sia uguale a code 2
	/// </summary>
	public class Code1MustBeDifferentFromCode2Exception : ApplicationException
	{
		/// <summary>
		/// Costruttore dell'eccezione per campi uguali
		/// </summary>
		public Code1MustBeDifferentFromCode2Exception(string field1Description, string field2Description)
			: base((int) ApplicationErrors.Code1MustBeDifferentFromCode2, field1Description, field2Description)
		{
		}
	}

	/// <summary>
	/// Rappresenta l'eccezione sollevata nel caso in cui la data è minore di quella di inizio validità
	/// </summary>
	public class ValidDateLessThanStartValidDateException : ApplicationException
	{
		/// <summary>
		/// Costruttore dell'eccezione per data campo minore di quella di inizio validità
		/// </summary>
		public ValidDateLessThanStartValidDateException(string fieldDescription)
			: base((int) ApplicationErrors.ValidDateLessThanStartValidDate, fieldDescription)
		{
		}
	}

	/// <summary>
	/// Rappresenta l'eccezione sollevata nel caso in cui il campo sia vouto
	/// </summary>
	public class AccountingSituationCEECannotBeNullException : ApplicationException
	{
		/// <summary>
		/// Costruttore dell'eccezione per campo vuoto
		/// </summary>
		public AccountingSituationCEECannotBeNullException()
			: base((int) ApplicationErrors.AccountingSituationCEECannotBeNull)
		{
		}
	}

	/// <summary>
	/// Rappresenta l'eccezione sollevata nel caso in cui il modello di bilancio precedente sia diverso da quello corrente
	/// </summary>
	public class PreviousModelDifferentFromCurrentModelException : ApplicationException
	{
		/// <summary>
		/// Costruttore dell'eccezione modelli  diversi
		/// </summary>
		public PreviousModelDifferentFromCurrentModelException(string previousModel, string currentModel)
			: base((int) ApplicationErrors.PreviousModelDifferentFromCurrentModel, previousModel, currentModel)
		{
		}
	}

	/// <summary>
	/// Rappresenta l'eccezione sollevata nel caso in cui la situazione CEE precedente è = a quella CEE 
	/// </summary>
	public class PreviousSituationCEECannotBeEqualCurrentException : ApplicationException
	{
		/// <summary>
		/// Costruttore dell'eccezione situazione precedente uguale alla corrente
		/// </summary>
		public PreviousSituationCEECannotBeEqualCurrentException()
			: base((int) ApplicationErrors.PreviousSituationCEECannotBeEqualCurrent)
		{
		}
	}

	/// <summary>
	/// Rappresenta l'eccezione sollevata nel caso in cui non si trovi il modello di bilancio CEE
	/// </summary>
	public class BalanceSheetModelCEENotFoundException : ApplicationException
	{
		/// <summary>
		/// Costruttore dell'eccezione non trovato modello CEE
		/// </summary>
		public BalanceSheetModelCEENotFoundException()
			: base((int) ApplicationErrors.BalanceSheetModelCEENotFound)
		{
		}
	}

	/// <summary>
	/// Rappresenta l'eccezione sollevata nel caso in cui non si trovi la situazione contabile CEE
	/// </summary>
	public class AccountSituationCEENotFoundException : ApplicationException
	{
		/// <summary>
		/// Costruttore dell'eccezione non trovata situazione CEE
		/// </summary>
		public AccountSituationCEENotFoundException()
			: base((int) ApplicationErrors.AccountingSituationCEENotFound)
		{
		}
	}

	/// <summary>
	/// Rappresenta l'eccezione sollevata nel caso in cui il codice XBRL della situazione sia vuoto
	/// </summary>
	public class XbrlSituationCodeCannotBeNullException : ApplicationException
	{
		/// <summary>
		/// Costruttore dell'eccezione XBRL senza codice situazione
		/// </summary>
		public XbrlSituationCodeCannotBeNullException()
			: base((int) ApplicationErrors.XbrlSituationCodeCannotBeNull)
		{
		}
	}

	/// <summary>
	/// Rappresenta l'eccezione sollevata nel caso in cui la descrizione XBRL della situazione sia vuota
	/// </summary>
	public class XbrlSituationDescriptionCannotBeNullException : ApplicationException
	{
		/// <summary>
		/// Costruttore dell'eccezione XBRL senza descrizione situazione
		/// </summary>
		public XbrlSituationDescriptionCannotBeNullException()
			: base((int) ApplicationErrors.XbrlSituationDescriptionCannotBeNull)
		{
		}
	}

	/// <summary>
	/// Rappresenta l'eccezione sollevata nel caso in cui il codice XBRL della situazione precedente sia vuoto
	/// </summary>
	public class XbrlPreviousSituationCodeCannotBeNullException : ApplicationException
	{
		/// <summary>
		/// Costruttore dell'eccezione XBRL senza codice situazione precedente
		/// </summary>
		public XbrlPreviousSituationCodeCannotBeNullException()
			: base((int) ApplicationErrors.XbrlPreviousSituationCodeCannotBeNull)
		{
		}
	}

	/// <summary>
	/// Rappresenta l'eccezione sollevata nel caso in cui la descrizione XBRL della situazione precedente sia vuota
	/// </summary>
	public class XbrlPreviousSituationDescriptionCannotBeNullException : ApplicationException
	{
		/// <summary>
		/// Costruttore dell'eccezione XBRL senza descrizione situazione precedente
		/// </summary>
		public XbrlPreviousSituationDescriptionCannotBeNullException()
			: base((int) ApplicationErrors.XbrlPreviousSituationDescriptionCannotBeNull)
		{
		}
	}

	/// <summary>
	/// Rappresenta l'eccezione sollevata nel caso in cui il periodo non sia cancellabile
	/// </summary>
	public class AccountPeriodNotSequenceDeletingException : ApplicationException
	{
		/// <summary>
		/// Costruttore dell'eccezione eliminazione sequenza permonga
		/// </summary>
		public AccountPeriodNotSequenceDeletingException()
			: base((int) ApplicationErrors.AccountPeriodNotSequenceDeleting)
		{
		}
	}

	/// <summary>
	/// Rappresenta l'eccezione sollevata nel caso in cui la voce abbia elementi figli e non possa essere cancellata
	/// </summary>
	public class ItemHasChildrenDeletingException : ApplicationException
	{
		/// <summary>
		/// Costruttore dell'eccezione eliminazione perchè un elemento lo usa
		/// </summary>
		public ItemHasChildrenDeletingException()
			: base((int) ApplicationErrors.BalanceSheetModel_ItemHasChildrenDelete)
		{
		}
	}

	/// <summary>
	/// Rappresenta l'eccezione sollevata nel caso in cui la voce abbia elementi figli e non possa essere
	/// impostata come elementare
	/// </summary>
	public class ItemHasChildrenElementaryFlagException : ApplicationException
	{
		/// <summary>
		/// Costruttore dell'eccezione no impattabile perchè un elemento lo usa
		/// </summary>
		public ItemHasChildrenElementaryFlagException()
			: base((int) ApplicationErrors.BalanceSheetModel_ItemHasChildrenElementaryFlag)
		{
		}
	}


	/// <summary>
	/// Rappresenta l'eccezione sollevata nel caso in cui il file specifico non sia si trovi
	/// </summary>
	public class SpecificModelXsdFileNotFoundException : ApplicationException
	{
		/// <summary>
		/// Costruttore dell'eccezione non presente XSD specifico
		/// </summary>
		public SpecificModelXsdFileNotFoundException(string fileName)
			: base((int) ApplicationErrors.SpecificModelXsdFileNotFound, fileName)
		{
		}
	}

	/// <summary>
	/// Rappresenta l'eccezione sollevata nel caso in cui il file xsd generici non sia si trovi
	/// </summary>
	public class GenericModelXsdFileNotFoundException : ApplicationException
	{
		/// <summary>
		/// Costruttore dell'eccezione non presente XSD generico
		/// </summary>
		public GenericModelXsdFileNotFoundException(string fileName)
			: base((int) ApplicationErrors.GenericModelXsdFileNotFound, fileName)
		{
		}
	}

	/// <summary>
	/// Rappresenta l'eccezione sollevata nel caso in cui il file del modello template non si trovi
	/// </summary>
	public class TemplateModelFileNotFoundException : ApplicationException
	{
		/// <summary>
		/// Costruttore dell'eccezione non presente file del modello template
		/// </summary>
		public TemplateModelFileNotFoundException(string fileName)
			: base((int) ApplicationErrors.TemplateModelFileNotFound, fileName)
		{
		}
	}

	/// <summary>
	/// Rappresenta l'eccezione sollevata nel caso la situazione sia oltre la data massima consetita per la
	/// chiave di attivazione corrente
	/// </summary>
	public class SituationCeeNotValidFinalDateException : ApplicationException
	{
		/// <summary>
		/// Costruttore dell'eccezione per la situazione oltre la data massima consentita per la chiave corrente
		/// </summary>
		public SituationCeeNotValidFinalDateException(AlrilixDate maxDateAllowed)
			: base((int) ApplicationErrors.SituationCEE_NotValidFinalDate, maxDateAllowed.ToString())
		{
		}
	}

	/// <summary>
	/// Rappresenta l'eccezione sollevata nel caso in cui funzionalità non sia attiva per la data corrente
	/// </summary>
	public class NotActivatedFunctionalityForDateException : ApplicationException
	{
		/// <summary>
		/// Costruttore dell'eccezione per la funzionalità non attiva per la data
		/// </summary>
		public NotActivatedFunctionalityForDateException(AlrilixDate maxDateAllowed)
			: base((int) ApplicationErrors.ACTKEY_FunzionalitaNonAttivaPerData, maxDateAllowed.ToString())
		{
		}
	}

	/// <summary>
	/// Rappresenta l'eccezione sollevata nel caso in cui l'elaborazione proveniente dal filtro periodi
	/// non sia solo per azienda ma anche per la periodicità
	/// </summary>
	public class NoPeriodForElaboration : ApplicationException
	{
		/// <summary>
		/// Costruttore dell'eccezione nessun periodo in elaborazione
		/// </summary>
		public NoPeriodForElaboration()
			: base((int) ApplicationErrors.NoPeriodForElaboration)
		{
		}
	}

	/// <summary>
	/// Rappresenta l'eccezione sollevata nel caso in cui non ci siano elementi selezionati per la stampa
	/// </summary>
	public class NoSelectionForPrint : ApplicationException
	{
		/// <summary>
		/// Costruttore dell'eccezione nessuna selezione per la stampa
		/// </summary>
		public NoSelectionForPrint()
			: base((int) ApplicationErrors.NoSelectionForPrint)
		{
		}
	}

	/// <summary>
	/// Eccezione che viene sollevata quando un file risulta già aperto
	/// </summary>
	public class FileAlreadyOpenException : ApplicationException {

		/// <summary>
		/// Costruttore dell'eccezione file già in uso
		/// </summary>
		/// <param name="fileName">Nome del file</param>
		public FileAlreadyOpenException(string fileName)
			: base((int) ApplicationErrors.FileAlreadyOpen, fileName)
		{ }
	}

	/// <summary>
	/// Eccezione che viene sollevata quando non viene trovato un file
	/// </summary>
	public class FilesNotExistException : ApplicationException {

		/// <summary>
		/// Costruttore dell'eccezione file non trovato
		/// </summary>
		/// <param name="fileName">Nome del file</param>
		public FilesNotExistException(string fileName)
			: base((int) ApplicationErrors.FilesNotExist, fileName)
		{ }
	}


	/// <summary>
	/// Rappresenta l'eccezione sollevata nel caso in cui la periodicità dell'azienda non sia definita
	/// </summary>
	public class CompanyBLPeriodicityNotDefinedException : ApplicationException
	{
		/// <summary>
		/// Costruttore dell'eccezione per la periodicità non esistente
		/// </summary>
		public CompanyBLPeriodicityNotDefinedException(string companyCode)
			: base((int) ApplicationErrors.BookedLedgerDocType_CompanyBLPeriodicityNotDefined, companyCode)
		{
		}
	}

	/// <summary>
	/// Rappresenta l'eccezione sollevata nel caso di errore sulla periodicità dell'azienda
	/// </summary>
	public class CompanyBLPeriodicityException : ApplicationException
	{
		/// <summary>
		/// Costruttore dell'eccezione per l'errore sulla periodicità
		/// </summary>
		public CompanyBLPeriodicityException(string companyCode)
			: base((int) ApplicationErrors.BookedLedgerDocType_CompanyBLPeriodicityException, companyCode)
		{
		}
	}

	/// <summary>
	/// Rappresenta l'eccezione sollevata nel caso in cui la periodicità dell'azienda non sia congruente
	/// </summary>
	public class CompanyBLPeriodicityNotCongruentException : ApplicationException
	{
		/// <summary>
		/// Costruttore dell'eccezione per la periodicità non in sequenza
		/// </summary>
		public CompanyBLPeriodicityNotCongruentException(string companyCode)
			: base((int) ApplicationErrors.BookedLedgerDocType_CompanyBLPeriodicityNotCongruent, companyCode)
		{
		}
	}

	/// <summary>
	/// Rappresenta l'eccezione sollevata nel caso in cui non sia possibile agganciare il dettaglio in un modello generico con la combinazione code+punto
	/// in quanto esiste già.
	/// </summary>
	public class INSituationAlreadyExistsException : ApplicationException
	{
		/// <summary>
		/// Costruttore dell'eccezione 
		/// </summary>
		public INSituationAlreadyExistsException(string balanceSheetModelCode, string accountSituationCode)
			: base((int) ApplicationErrors.INSituationAlreadyExists, balanceSheetModelCode, accountSituationCode)
		{
		}
	}
    /// <summary>
    /// Rappresenta l'eccezione sollevata nel caso in cui non sia possibile agganciare un Codice Situazione tramite il programma "Aggancio codici".
    /// </summary>
    public class AccountSituationWithoutBalanceModelException : ApplicationException
    {
        /// <summary>
        /// Costruttore dell'eccezione 
        /// </summary>
        public AccountSituationWithoutBalanceModelException()
            : base((int)ApplicationErrors.AccountSituationWithoutBalanceModel)
        {
        }
    }
}
