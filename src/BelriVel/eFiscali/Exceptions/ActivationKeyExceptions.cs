using System;

using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.Messages;

namespace BelriVel.eFiscali.Exceptions
{
    /// <summary>
    /// Rappresenta l'eccezione che viene sollevata nel caso in cui la chiave di attivazione inserita non sia valida
    /// </summary>
    public class NotValidKeyException : ApplicationException
    {
        /// <summary>
        /// Costruttore che crea una nuova eccezione settando opportunamente il messaggio e il codice di errore
        /// </summary>
        public NotValidKeyException() : base(ApplicationErrors.ACTKEY_NotValidKey)
        {}
    }

    /// <summary>
    /// Rappresenta l'eccezione che viene sollevata nel caso in cui una funzionalità non sia abilitata sulla chiave
    /// di attivazione corrente
    /// </summary>
    public class NotEnabledFunctionalityException : ApplicationException
    {
        /// <summary>
        /// Costruttore che crea una nuova eccezione settando opportunamente il messaggio e il codice di errore
        /// </summary>
        public NotEnabledFunctionalityException() : base(ApplicationErrors.ACTKEY_NotEnabledFunctionality)
        {}
    }

    /// <summary>
    /// Rappresenta l'eccezione che viene sollevata nel caso in cui il numero di serie non sia lo stesso
    /// dell'importazione
    /// </summary>
    public class NotTheSameSerialNumberOfImportException : ApplicationException
    {
        /// <summary>
        /// Costruttore che crea una nuova eccezione settando opportunamente il messaggio e il codice di errore
        /// </summary>
        public NotTheSameSerialNumberOfImportException() : base(ApplicationErrors.ACTKEY_NotTheSameSerialNumberOfImport)
        { }
    }
    

    /// <summary>
    /// Rappresenta l'eccezione che viene sollevata nel caso in cui la chiave di attivazione sia stata generata per un
    /// prodotto diverso
    /// </summary>
    public class NotValidProductException : ApplicationException
    {
        /// <summary>
        /// Costruttore che crea una nuova eccezione settando opportunamente il messaggio e il codice di errore
        /// </summary>
        public NotValidProductException() : base(ApplicationErrors.ACTKEY_NotValidProduct)
        {}
    }

    /// <summary>
    /// Rappresenta l'eccezione che viene sollevata nel caso in cui l'azienda non venga trovata
    /// </summary>
    public class CompanyNotFoundException : ApplicationException
    {
        /// <summary>
        /// Costruttore che crea una nuova eccezione settando opportunamente il messaggio e il codice di errore
        /// </summary>
        /// <param name="companyCode">Codice azienda</param>
        public CompanyNotFoundException(string companyCode)
            : base(ApplicationErrors.CompanyNotFound, companyCode)
        { }
    }

    /// <summary>
    /// Rappresenta l'eccezione che viene sollevata nel caso in cui il file telematico iva non sia valido
    /// </summary>
    public class NotValidTelematicVatFileException : ApplicationException
    {
        /// <summary>
        /// Costruttore che crea una nuova eccezione settando opportunamente il messaggio e il codice di errore
        /// </summary>
        /// <param name="fileName">Nome del file</param>
        public NotValidTelematicVatFileException(string fileName)
            : base(ApplicationErrors.VatFile_NotValidTelematicFile, fileName)
        { }
    }

    /// <summary>
    /// Rappresenta l'eccezione che viene sollevata nel caso in cui l'anno del file telematico iva non sia valido
    /// </summary>
    public class NotValidTelematicVatFileYearException : ApplicationException
    {
        /// <summary>
        /// Costruttore che crea una nuova eccezione settando opportunamente il messaggio e il codice di errore
        /// </summary>
        /// <param name="fileName">Nome del file</param>
        /// <param name="vatYearOfTheFile">Anno del file</param>
        /// <param name="currentVatYear">Anno corrente</param>
        public NotValidTelematicVatFileYearException(string fileName, int vatYearOfTheFile, int currentVatYear)
            : base(ApplicationErrors.VatFile_NotValidTelematicFileYear, fileName, vatYearOfTheFile.ToString(), currentVatYear.ToString())
        { }
    }

    /// <summary>
    /// Rappresenta l'eccezione che viene sollevata nel caso in cui il tipo del file telematico non sia valido
    /// </summary>
    public class NotValidTypeTelematicFileException : ApplicationException
    {
        /// <summary>
        /// Costruttore che crea una nuova eccezione settando opportunamente il messaggio e il codice di errore
        /// </summary>
        /// <param name="fileName">Nome del file</param>
        /// <param name="fileType">Tipo del file</param>
        public NotValidTypeTelematicFileException(string fileName, string fileType)
            : base(ApplicationErrors.TelematicFile_NotValidTelematicFile, fileName, fileType)
        { }
    }

    /// <summary>
    /// Rappresenta l'eccezione che viene sollevata nel caso in cui il tipo di invio del file telematico non sia valido
    /// </summary>
    public class NotValidTelematicFileException : ApplicationException
    {
        /// <summary>
        /// Costruttore che crea una nuova eccezione settando opportunamente il messaggio e il codice di errore
        /// </summary>
        /// <param name="fileName">Nome del file</param>
        /// <param name="description">Descrizione</param>
        public NotValidTelematicFileException(string fileName, string description)
            : base(ApplicationErrors.TelematicFile_NotValidSendingType, fileName, description)
        { }
    }

    /// <summary>
    /// Rappresenta l'eccezione che viene sollevata nel caso in cui l'inizializzazione del plugin della chiave
    /// di attivazione non sia riuscita
    /// </summary>
    public class ActivationKeyPluginInitializationFailedException : ApplicationException
    {
        /// <summary>
        /// Costruttore che crea una nuova eccezione settando opportunamente il messaggio e il codice di errore
        /// </summary>
        public ActivationKeyPluginInitializationFailedException()
            : base(ApplicationErrors.ACTKEY_PluginInitializationFailed)
        { }
    }

    /// <summary>
    /// Rappresenta l'eccezione che viene sollevata nel caso in cui si cerchi di rimuovere i dati dell'azienda corrente
    /// </summary>
    public class RemoveCurrentCompanyException : ApplicationException
    {
        /// <summary>
        /// Costruttore che crea una nuova eccezione settando opportunamente il messaggio e il codice di errore
        /// </summary>
        public RemoveCurrentCompanyException()
            : base(ApplicationErrors.RemoveDataCompany_CurrentCompanyNotAllowed)
        { }
    }

    /// <summary>
    /// Rappresenta l'eccezione che viene sollevata nel caso in cui si cerchi di rimuovere i dati dell'azienda demo
    /// </summary>
    public class RemoveDemoCompanyException : ApplicationException
    {
        /// <summary>
        /// Costruttore che crea una nuova eccezione settando opportunamente il messaggio e il codice di errore
        /// </summary>
        public RemoveDemoCompanyException()
            : base(ApplicationErrors.RemoveDataCompany_DemoCompanyNotAllowed)
        { }
    }

    /// <summary>
    /// Rappresenta l'eccezione che viene sollevata nel caso in cui il tipo impegno della comunicazione elettronica
    /// debba essere vuoto
    /// </summary>
    public class ElectronicSupplyCommitmentTypeMustBeNullException : ApplicationException
    {
        /// <summary>
        /// Costruttore che crea una nuova eccezione settando opportunamente il messaggio e il codice di errore
        /// </summary>
        public ElectronicSupplyCommitmentTypeMustBeNullException()
            : base((int) ApplicationErrors.ElectronicSupply_CommitmentTypeMustBeNull)
        { }
    }

    /// <summary>
    /// Rappresenta l'eccezione che viene sollevata nel caso in cui la data impegno della comunicazione elettronica
    /// debba essere vuota
    /// </summary>
    public class ElectronicSupplyCommitmentDateMustBeNullException : ApplicationException
    {
        /// <summary>
        /// Costruttore che crea una nuova eccezione settando opportunamente il messaggio e il codice di errore
        /// </summary>
        public ElectronicSupplyCommitmentDateMustBeNullException()
            : base((int) ApplicationErrors.ElectronicSupply_CommitmentDateMustBeNull)
        { }
    }

    /// <summary>
    /// Rappresenta l'eccezione che viene sollevata nel caso in cui la chiave di attivazione sia stata generata per una
    /// release diversa
    /// </summary>
    public class NotValidReleaseException : ApplicationException
    {
        /// <summary>
        /// Costruttore che crea una nuova eccezione settando opportunamente il messaggio e il codice di errore
        /// </summary>
        public NotValidReleaseException()
            : base(ApplicationErrors.ACTKEY_NotValidRelease)
        { }
    }

    /// <summary>
    /// Rappresenta l'eccezione che viene sollevata nel caso in cui la chiave di attivazione non sia stata impostata
    /// </summary>
    public class ActivationKeyNotSetException : ApplicationException
    {
        /// <summary>
        /// Costruttore che crea una nuova eccezione settando opportunamente il messaggio e il codice di errore
        /// </summary>
        public ActivationKeyNotSetException()
            : base(ApplicationErrors.ACTKEY_ActivationKeyNotSet)
        { }
    }

	/// <summary>
	/// Rappresenta l'eccezione che viene sollevata quano l'operazione non è abilitata per il codice fiscale
	/// </summary>
	public class OperataionNotAllowedException : ApplicationException
	{

		/// <summary>
		/// Costruttore che crea una nuova eccezione settando opportunamente il messaggio e il codice di errore
		/// </summary>
		/// <param name="operationType">Tipo operazione</param>
		public OperataionNotAllowedException(string operationType)
			: base((int) ApplicationErrors.ACTKEY_OperazioneVietataCF, operationType)
		{ }
	}

	/// <summary>
	/// Rappresenta l'eccezione che viene sollevata nel caso in cui la funzionalità non sia attiva per l'anno indicato
	/// </summary>
	public class NotActivatedFunctionalityForYearException : ApplicationException
	{
		/// <summary>
		/// Costruttore che crea una nuova eccezione settando opportunamente il messaggio e il codice di errore
		/// </summary>
		/// <param name="vatYear">Anno</param>
		public NotActivatedFunctionalityForYearException(int vatYear)
			: base((int) ApplicationErrors.ACTKEY_FunzionalitaNonAttivaPerAnno, vatYear.ToString())
		{ }
	}
}
